/*
 * Shows one seven-segment character, chosen by Value, drawn by the control's own Segment7 inside
 * its own Outline. CreateObjects creates both. They are exposed as read-only properties whose
 * contents the designer serializes, and SetDefaults styles them. Auto-size takes the required size
 * of the current character. It is re-run when Value, Segment.Separation or Segment.Size changes.
 */
#region Imports

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Drawing.Drawing2D;

using ValvoNia;
using ValvoNia.Classes;
using ValvoNia.Interfaces;
using ValvoNia.Types;
using ValvoNia.Design;

#endregion

namespace ValvoNia.Instrumentation.Standard
{
	[DesignerCategory("code"), DefaultEvent("Click"), ToolboxBitmap(typeof(ToolboxBitmaps.Access), "SevenSegmentCharacter.bmp"), Description("SevenSegmentCharacter"), Designer(typeof(SevenSegmentCharacterDesigner))]
	public class SevenSegmentCharacter : ValvoNia.Classes.ControlBase
	{

		#region Fields

		private Segment7 m_Segment;
		private Segment7Character m_Value;
		private Outline m_Outline;

		#endregion

		protected override string GetPlugInTitle()
		{
			return "Seven Segment Character";
		}

		protected override string GetPlugInClassName()
		{
			return "ValvoNia.Design.SevenSegmentCharacterEditorPlugIn";
		}

		#region Constructors and Destructors

		public SevenSegmentCharacter () : base()
		{
			m_License = LicenseManager.Validate(typeof(ValvoNia.Instrumentation.Standard.SevenSegmentCharacter), this);

			DoCreate();
		}

		~SevenSegmentCharacter ()
		{
			Dispose(false);
		}

		#endregion

		#region Misc

		protected override void CreateObjects ()
		{
			m_Segment = new Segment7();
			AddSubClass(Segment);
			m_Outline = new Outline();
			AddSubClass(Outline);
		}

		protected override void SetDefaults ()
		{
			base.SetDefaults();

			// The control starts out showing Number0, lit in lime with the off segments visible.
			Value = Segment7Character.Number0;
			Border.Style = BorderStyleControl.RaisedOuter;
			Border.ThicknessDesired = 3;
			Outline.Thickness = 3;
			Outline.Color = Color.Black;
			Segment.ColorOffAuto = true;
			Segment.ColorOn = Color.Lime;
			Segment.ColorOff = iColors.ToOffColor(Color.Lime);
			Segment.Size = 1;
			Segment.Separation = 1;
			Segment.ShowOffSegments = true;
		}

		protected override Size GetDefaultSize ()
		{
			return new Size(22, 30);
		}

		/// <summary>
		/// Follows Outline.Thickness, so changing the outline thickness changes the value the base
		/// reads here.
		/// </summary>
		protected override int SpecialOffset {
			get { return Outline.Thickness; }
		}

		protected override Size CalculateAutoSize (int innerWidth, int innerHeight)
		{

			// The size follows the character being shown, so the auto-size tracks Value as well as
			// the segment settings.
			return Segment.GetRequiredSize(Value);
		}

		protected override void PropertyChangedHook (object sender, string propertyName)
		{
			if (sender == this & propertyName == "Value")
				DoAutoSize();
			if (sender == Segment & propertyName == "Separation")
				DoAutoSize();
			if (sender == Segment & propertyName == "Size")
				DoAutoSize();
			base.PropertyChangedHook(sender, propertyName);
		}
		#endregion

		#region WinForms Designer Support

		/// <summary>
		/// The WinForms designer finds these by name. Serialization and reset are left to the
		/// Outline and Segment7 objects themselves.
		/// </summary>
		private bool ShouldSerializeOutline ()
		{
			return Outline.ShouldSerialize();
		}

		private void ResetOutline ()
		{
			Outline.ResetToDefault();
		}

		private bool ShouldSerializeSegment ()
		{
			return Segment.ShouldSerialize();
		}

		private void ResetSegment ()
		{
			Segment.ResetToDefault();
		}

		#endregion

		#region Public Properties

		[Category("ValvoNia"), Description("Outline properties"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public Outline Outline {
			get { return m_Outline; }
		}

		[Category("ValvoNia"), Description("Seven Segment properties"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public Segment7 Segment {
			get { return m_Segment; }
		}

		private bool ShouldSerializeValue ()
		{
			return PropertyShouldSerialize("Value");
		}
		private void ResetValue ()
		{
			PropertyReset("Value");
		}
		[Category("ValvoNia"), Description("Specifies the seven segment character to display."), RefreshProperties(RefreshProperties.All)]
		public Segment7Character Value {
			get { return m_Value; }
			set {
				PropertyUpdateDefault("Value", value);
				// Equal values are ignored, so DoPropertyChange and the auto-size triggered in
				// PropertyChangedHook run only on a real change.
				if (Value != value) {
					m_Value = value;
					DoPropertyChange(this, "Value");
				}
			}
		}
		#endregion

		#region Privates

		protected override void DoPaint (PaintArgs p)
		{
			p.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
			// drawRec copies the full DrawRectangle. The outline is drawn first, so the segments
			// paint over it in the same area.
			iRectangle drawRec = new iRectangle(p.DrawRectangle);
			Outline.Draw(p, p.DrawRectangle);
			Segment.Draw(p, drawRec, Value);
		}

		#endregion

	}
}
