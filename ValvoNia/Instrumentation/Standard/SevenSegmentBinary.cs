/*
 * Shows a long as binary digits on DigitCount seven-segment cells, with no sign cell and no
 * decimal point. The number lives in a ValueLong sub-object. Its Changing and Changed events are
 * re-raised as ValueBeforeChange and ValueChanged, with the control as the sender. Setters store a
 * value only when it differs and report it through DoPropertyChange. PropertyChangedHook then
 * re-runs the auto-size when the cell count, spacing or segment size changes. When the magnitude
 * needs more binary digits than there are cells, every cell shows an arrow instead of digits.
 */
#region Imports

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Drawing.Drawing2D;

using ValvoNia;
using ValvoNia.Classes;
using ValvoNia.Delegates;
using ValvoNia.Interfaces;
using ValvoNia.Types;
using ValvoNia.Design;

#endregion

namespace ValvoNia.Instrumentation.Standard
{
	[DesignerCategory("code"), Description("SevenSegmentBinary"), DefaultEvent("ValueChanged"), ToolboxBitmap(typeof(ToolboxBitmaps.Access), "SevenSegmentBinary.bmp"), Designer(typeof(SevenSegmentBinaryDesigner))]
	public class SevenSegmentBinary : ValvoNia.Classes.SevenSegmentBase
	{

		#region Fields

		private ValueLong m_Value;
		private LeadingStyle m_DigitLeadingStyle;
		private int m_DigitCount;

		#endregion

		protected override string GetPlugInTitle()
		{
			return "Seven Segment Binary";
		}

		protected override string GetPlugInClassName()
		{
			return "ValvoNia.Design.SevenSegmentBinaryEditorPlugIn";
		}

		#region Events

		[Category("ValvoNia")]
		public event ValueLongEventHandler ValueChanged;

		[Category("ValvoNia")]
		public event ValueLongEventHandler ValueBeforeChange;

		#endregion

		#region Constructors and Destructors

		public SevenSegmentBinary () : base()
		{
			m_License = LicenseManager.Validate(typeof(ValvoNia.Instrumentation.Standard.SevenSegmentBinary), this);

			DoCreate();
		}

		~SevenSegmentBinary ()
		{
			Dispose(false);
		}

		#endregion

		#region Misc

		protected override void CreateObjects ()
		{
			base.CreateObjects();

			// The handlers are attached once, here. The Value setter copies into this same
			// instance, so they stay attached.
			m_Value = new ValueLong();
			AddSubClass(Value);
			Value.Changing += new ValueLongEventHandler(OnValueBeforeChange);
			Value.Changed += new ValueLongEventHandler(OnValueChanged);
		}

		protected override void SetDefaults ()
		{
			base.SetDefaults();

			// Six cells hold magnitudes up to 63 ("111111"). 64 needs seven binary digits and
			// shows as overrun arrows.
			DigitCount = 6;
			DigitLeadingStyle = LeadingStyle.Space;
			Outline.Thickness = 3;
			Outline.Color = Color.Black;
		}

		protected override Size GetDefaultSize ()
		{
			return new Size(108, 31);
		}

		protected override Size CalculateAutoSize (int innerWidth, int innerHeight)
		{

			// Every cell is a digit cell. Example: digit width 10, DigitSpacing 2, 6 digits gives
			// (10 + 2 + 1) * 6 - 2 = 76 wide, and the height is the digit height plus 1.
			Size digitSize = Segment.GetRequiredSize(Segment7Character.Number0);
			return new Size((digitSize.Width + DigitSpacing + 1) * DigitCount - DigitSpacing, digitSize.Height + 1);
		}

		protected override void PropertyChangedHook (object sender, string propertyName)
		{
			if (sender == this & propertyName == "DigitCount")
				DoAutoSize();
			if (sender == this & propertyName == "DigitSpacing")
				DoAutoSize();
			if (sender == Segment & propertyName == "Size")
				DoAutoSize();
			base.PropertyChangedHook(sender, propertyName);
		}
		#endregion

		#region WinForms Designer Support

		private bool ShouldSerializeValue ()
		{
			return Value.ShouldSerialize();
		}

		private void ResetValue ()
		{
			Value.ResetToDefault();
		}

		#endregion

		#region Public Properties

		[Category("ValvoNia"), Description(""), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), RefreshProperties(RefreshProperties.All)]
		public ValueLong Value {
			get { return m_Value; }
			// Only the number is copied, so the ValueLong instance and its handlers are kept.
			set { m_Value.AsLong = value.AsLong; }
		}

		[Category("ValvoNia"), Description(""), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public long ValueDataBind {
			// A plain long view of Value, hidden from designer serialization so the number is
			// written only through Value.
			get { return Value.AsLong; }
			set { Value.AsLong = value; }
		}

		private bool ShouldSerializeDigitLeadingStyle ()
		{
			return PropertyShouldSerialize("DigitLeadingStyle");
		}
		private void ResetDigitLeadingStyle ()
		{
			PropertyReset("DigitLeadingStyle");
		}
		[Category("ValvoNia"), Description(""), RefreshProperties(RefreshProperties.All)]
		public LeadingStyle DigitLeadingStyle {
			get { return m_DigitLeadingStyle; }
			set {
				PropertyUpdateDefault("DigitLeadingStyle", value);
				if (DigitLeadingStyle != value) {
					m_DigitLeadingStyle = value;
					DoPropertyChange(this, "DigitLeadingStyle");
				}
			}
		}

		private bool ShouldSerializeDigitCount ()
		{
			return PropertyShouldSerialize("DigitCount");
		}
		private void ResetDigitCount ()
		{
			PropertyReset("DigitCount");
		}
		[Category("ValvoNia"), Description(""), RefreshProperties(RefreshProperties.All)]
		public int DigitCount {
			get { return m_DigitCount; }
			set {
				PropertyUpdateDefault("DigitCount", value);
				// Outside Loading, a value below 1 goes to ThrowStreamingSafeException. Wherever
				// execution continues, as while Loading, it is clamped to 1, after
				// PropertyUpdateDefault has seen the raw value.
				if (value < 1 & !Loading)
					ThrowStreamingSafeException("DigitCount value must be 1 or greater.");
				if (value < 1)
					value = 1;
				if (DigitCount != value) {
					m_DigitCount = value;
					DoPropertyChange(this, "DigitCount");
				}
			}
		}
		#endregion

		#region Events

		/// <summary>
		/// Re-raised with this control as the sender, not the ValueLong.
		/// </summary>
		private void OnValueChanged (object sender, ValueLongEventArgs e)
		{
			if ((ValueChanged != null))
				ValueChanged(this, e);
		}

		private void OnValueBeforeChange (object sender, ValueLongEventArgs e)
		{
			if ((ValueBeforeChange != null))
				ValueBeforeChange(this, e);
		}

		#endregion

		#region Privates

		protected override void DoPaint (PaintArgs p)
		{
			p.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
			Outline.Draw(p, p.DrawRectangle);

			// Overflow is checked against the length of the magnitude written in base 2. Example:
			// 37 is "100101", which has 6 digits and fits the default DigitCount of 6. Negating
			// long.MinValue leaves it as it is, and its 64 bits are its magnitude.
			bool digitOverrun = Convert2.ToString(Value.AsLong < 0 ? -Value.AsLong : Value.AsLong, 2).Length > DigitCount;

			// Cells share the width left after the gaps, using integer division, and digitIndent
			// centres what remains. Example: p.Width 100, DigitSpacing 2, 6 cells: digitWidth =
			// (100 - 10) / 6 = 15, and digitIndent = (100 - 6 * 17 + 2) / 2 = 0.
			int digitWidth = (p.Width + 0 - DigitSpacing * (DigitCount - 1)) / DigitCount;
			int digitIndent = (p.Width - DigitCount * (digitWidth + DigitSpacing) + DigitSpacing) / 2;

			// The string is expected to be padded to DigitCount characters using the leading
			// style, because the loop below indexes digits[i] for every cell.
			string digits = TextFormatInteger.ToString(Value.AsLong, TextFormatIntegerStyle.Binary, DigitCount, DigitLeadingStyle);

			iRectangle drawRec = new iRectangle(p.DrawRectangle);
			drawRec.Left = p.Left + digitIndent;
			drawRec.Width = digitWidth;
			for (int i = 0; i <= DigitCount - 1; i++) {
				// On overrun, every cell shows '<' for a negative value and '>' otherwise, and the
				// digit string is not read.
				if (digitOverrun) {
					if (Value.AsLong < 0) {
						Segment.Draw(p, drawRec, Segment.ConvertChar('<'));
					} else {
						Segment.Draw(p, drawRec, Segment.ConvertChar('>'));
					}
				} else {
					Segment.Draw(p, drawRec, Segment.ConvertChar(digits[i]));
				}
				drawRec.OffsetX(digitWidth + DigitSpacing);
			}
		}

		#endregion

	}
}
