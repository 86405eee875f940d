/*
 * Draws a vertical thermometer: a rounded tube filled up to a double value, a round bulb at the
 * bottom, and a linear tick scale beside the tube. CreateObjects builds the value, range, scale
 * display and pointer parts, and gives the display the same range object, so range settings drive
 * its value-to-pixel mapping. The value object's change events are re-raised as this control's own
 * events. Property changes on any part rerun auto-size. CalculateAutoSize and DoPaint both lay the
 * scale out over the height minus one bulb width, generate ticks, and only then read the scale's
 * depth.
 */
using System;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.Serialization;

using ValvoNia;
using ValvoNia.Classes;
using ValvoNia.Delegates;
using ValvoNia.Types;
using ValvoNia.Interfaces;

namespace ValvoNia.Instrumentation.Standard
{
	/// <summary>
	/// Summary description for Thermometer.
	/// </summary>
	[DesignerCategory("code")]
	[ToolboxBitmap(typeof(ToolboxBitmaps.Access), "Thermometer.bmp")]
	[Description("Thermometer"), DefaultEvent("ValueChanged"), Designer(typeof(ValvoNia.Design.ThermometerDesigner))]
	public class Thermometer : ControlBase
	{
		/// <summary>
		/// Holds the ValueChanged handlers and is null while none are attached, which is why
		/// OnValueChanged checks it first.
		/// </summary>
		private ValueDoubleEventHandler ValueChangedEvent = null;
		/// <summary>
		/// Holds the ValueBeforeChange handlers, which the value object's Changing event feeds.
		/// </summary>
		private ValueDoubleEventHandler ValueBeforeChangeEvent = null;
    #region public overrides string GetPlugInTitle()
    protected override string GetPlugInTitle()
    {
      return "Thermometer";
    }
    #endregion
    #region public override string GetPlugInClassName()
    protected override string GetPlugInClassName()
    {
      return "ValvoNia.Design.ThermometerEditorPlugIn";
    }
    #endregion
		#region Events

		/// <summary>
		/// The handlers are kept in ValueChangedEvent through Delegate.Combine and Delegate.Remove.
		/// Removing a handler that was never added leaves the list as it was, and removing the last
		/// one sets the field back to null.
		/// </summary>
		[Category("ValvoNia")]
		public event ValueDoubleEventHandler ValueChanged
		{
			add 
			{
				ValueChangedEvent = (ValueDoubleEventHandler)Delegate.Combine(ValueChangedEvent, value);
			}
			remove 
			{
				ValueChangedEvent = (ValueDoubleEventHandler)Delegate.Remove(ValueChangedEvent, value);
			}
		}

		[Category("ValvoNia")]
		public event ValueDoubleEventHandler ValueBeforeChange
		{
			add 
			{
				ValueBeforeChangeEvent = (ValueDoubleEventHandler)Delegate.Combine(ValueBeforeChangeEvent, value);
			}
			remove 
			{
				ValueBeforeChangeEvent = (ValueDoubleEventHandler)Delegate.Remove(ValueBeforeChangeEvent, value);
			}
		}
		#endregion
		#region Constructor/Destructor

		/// <summary>
		/// LicenseManager.Validate throws when no valid license is found, so an unlicensed instance
		/// fails before base.DoCreate runs.
		/// </summary>
		public Thermometer()
		{
			m_License = LicenseManager.Validate(typeof(Thermometer), this);
			// Initialize
			base.DoCreate();
		}

		/// <summary>
		/// Passes false so the base disposal knows it is running from the finalizer rather than
		/// from an explicit Dispose.
		/// </summary>
		~Thermometer()
		{
			base.Dispose(false);
		}

		#endregion
		#region Create/Dispose

		/// <summary>
		/// Each backing field is set before AddSubClass, because the properties passed in just
		/// return those fields. I_Display is the same object as ScaleDisplay, seen through its
		/// interface. The range is handed to the display last, so both work on one
		/// ScaleRangeLinear.
		/// </summary>
		protected override void CreateObjects()
		{
			m_Value = new ValueDouble();
			AddSubClass(Value);

			m_ScaleRange = new ScaleRangeLinear();
			AddSubClass(ScaleRange);

			m_ScaleDisplay = new ScaleDisplayLinear();
			AddSubClass(ScaleDisplay);
			I_Display = ScaleDisplay;
			m_Pointer = new PointerThermometer();
			AddSubClass(Pointer);

			// Events.
			Value.Changing += new ValueDoubleEventHandler(OnValueBeforeChange);
			Value.Changed += new ValueDoubleEventHandler(OnValueChanged);

			// Sync ranges.
			I_Display.Range = m_ScaleRange;
		}

		#endregion
		#region SetDefaults

		/// <summary>
		/// The base defaults run first. The range starts at Min 0 with Span 100. GeneratorStyle is
		/// FixedCount, which selects GeneratorFixed (6 major ticks, 4 minor) over the GeneratorAuto
		/// settings that are also set here.
		/// </summary>
		protected override void SetDefaults()
		{
			base.SetDefaults();
	
			Pointer.ForeColor = Color.Red;
			Pointer.BackColor = Color.Empty;

			Pointer.BulbWidth = 24;
			Pointer.TubeWidth = 12;
			Pointer.Alignment = AlignmentSide.Center;

			// Range Defaults.
			ScaleRange.Span = 100;
			ScaleRange.Min = 0;
			ScaleRange.Reverse = false;

			// Display Defaults.
			ScaleDisplay.GeneratorAuto.DesiredIncrement = 0;
			ScaleDisplay.GeneratorAuto.MinTextSpacing = 1;
			ScaleDisplay.GeneratorAuto.MinorCount = 4;
			ScaleDisplay.GeneratorAuto.MidIncluded = false;

			ScaleDisplay.GeneratorFixed.MinorCount = 4;
			ScaleDisplay.GeneratorFixed.MidIncluded = false;
			ScaleDisplay.GeneratorFixed.MajorCount = 6;
			
			ScaleDisplay.AntiAliasEnabled = false;
			ScaleDisplay.GeneratorStyle = ScaleGeneratorStyle.FixedCount;
			ScaleDisplay.Direction = SideDirection.Right;
			ScaleDisplay.Margin = 5;
			ScaleDisplay.StartRefValue = 0;
			ScaleDisplay.StartRefEnabled = false;
			ScaleDisplay.TextRotation = TextRotation.Automatic;
			ScaleDisplay.TextAlignment = StringAlignment.Near;
			ScaleDisplay.TextWidthMinValue = 0;
			ScaleDisplay.TextWidthMinAuto = false;
			ScaleDisplay.LineInnerVisible = false;
			ScaleDisplay.LineOuterVisible = false;
			ScaleDisplay.Visible = true;

			ScaleDisplay.TextFormatting.Precision = 1;
			ScaleDisplay.TextFormatting.PrecisionStyle = PrecisionStyle.Default;
			ScaleDisplay.TextFormatting.UnitsText = "";
			ScaleDisplay.TextFormatting.Style = TextFormatDoubleStyle.Double;
			ScaleDisplay.TextFormatting.DateTimeFormat = "hh:mm:ss";

			ScaleDisplay.TickMinor.Alignment = AlignmentStyle.Inside;
			ScaleDisplay.TickMinor.Length = 3;
			ScaleDisplay.TickMinor.Color = Color.Black;
			ScaleDisplay.TickMinor.Thickness = 1;

			ScaleDisplay.TickMid.Length = 5;
			ScaleDisplay.TickMid.Font = null;
			ScaleDisplay.TickMid.ForeColor = Color.Empty;
			ScaleDisplay.TickMid.TextVisible = true;
			ScaleDisplay.TickMid.TextMargin = 2;
			ScaleDisplay.TickMid.Alignment = AlignmentStyle.Inside;
			ScaleDisplay.TickMid.Color = Color.Black;
			ScaleDisplay.TickMid.Thickness = 1;

			ScaleDisplay.TickMajor.Length = 7;
			ScaleDisplay.TickMajor.Font = null;
			ScaleDisplay.TickMajor.ForeColor = Color.Empty;
			ScaleDisplay.TickMajor.TextVisible = true;
			ScaleDisplay.TickMajor.TextMargin = 2;
			ScaleDisplay.TickMajor.Color = Color.Black;
			ScaleDisplay.TickMajor.Thickness = 1;
		}

		#endregion
		#region GetDefaultSize

		protected override Size GetDefaultSize()
		{
			return new Size(66, 203);
		}

		#endregion
		#region CalculateAutoSize

		/// <summary>
		/// Returns Size.Empty while Loading. Otherwise it lays the scale out as DoPaint does and
		/// returns width TubeRight + MaxDepth + Margin with height 0. For example, TubeRight 18 and
		/// MaxDepth 30 with the default Margin 5 give 53, truncated by the int cast.
		/// </summary>
		protected override Size CalculateAutoSize(int innerWidth, int innerHeight)
		{
			if (Loading)
			{
				return Size.Empty;
			}
			// Determine the size for the scaledisplay control.
			Graphics g = this.CreateGraphics();
			PaintArgs pa = new PaintArgs(g, this.InnerRectangle, Color.Empty);
			// The bulb strip at the bottom is left out, so the scale ends where the bulb begins.
			I_Display.SetClipEnds(0, innerHeight - Pointer.BulbWidth);
			I_Display.SetBoundsEnds(0, innerHeight - Pointer.BulbWidth);
			// Generate the tick space.
			I_Display.Generate(pa);
			g.Dispose();

			// Find the total width of the control, including scale.
			float tuberight = Pointer.TubeRight;
			float w = tuberight + I_Display.MaxDepth + ScaleDisplay.Margin;
			return new Size((int)w, 0);
		}

		#endregion
		#region PropertyChangedHook

		/// <summary>
		/// A change on the display, either generator, any of the three tick sets, the text
		/// formatting, the range or the pointer reruns auto-size. On the control itself only Font
		/// does. The base hook always runs afterwards.
		/// </summary>
		protected override void PropertyChangedHook(object sender, string propertyName)
		{
			// Sections of the object have changes, ensure the control is updated with these changes.
			if (sender == ScaleDisplay)
			{	base.DoAutoSize(); }
			if (sender == ScaleDisplay.GeneratorAuto)
			{	base.DoAutoSize(); }
			if (sender == ScaleDisplay.GeneratorFixed)
			{	base.DoAutoSize(); }
			if (sender == ScaleDisplay.TickMid)
			{	base.DoAutoSize(); }
			if (sender == ScaleDisplay.TickMajor)
			{	base.DoAutoSize(); }
			if (sender == ScaleDisplay.TickMinor)
			{	base.DoAutoSize(); }
			if (sender == ScaleDisplay.TextFormatting)
			{	base.DoAutoSize(); }
			if (sender == ScaleRange)
			{	base.DoAutoSize(); }
			if (sender == Pointer)
			{	base.DoAutoSize(); }
			if (sender == this)
			{
				if (propertyName == "Font")
				{	base.DoAutoSize(); }
			}

			base.PropertyChangedHook(sender, propertyName);
		}
		#endregion
		#region Value
		private Classes.ValueDouble m_Value;

		private bool ShouldSerializeValue()
		{
			return Value.ShouldSerialize();
		}

		private void ResetValue()
		{
			Value.ResetToDefault();
		}

		/// <summary>
		/// The setter copies only AsDouble into the existing ValueDouble instead of replacing it,
		/// so the handlers wired in CreateObjects stay attached. Passing null throws.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[RefreshProperties(RefreshProperties.All)]
		[Category("ValvoNia")]
		[Description("")]
		public Classes.ValueDouble Value
		{
			get { return m_Value; }
			set 
			{
				m_Value.AsDouble = value.AsDouble;
			}
		}

		/// <summary>
		/// Gives a plain double view of Value for data binding. It is hidden from designer
		/// serialization because Value is already serialized as content.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Category("ValvoNia")]
		[Description("")]
		public double ValueDataBind
		{	
			get
			{
				return this.Value.AsDouble;
			}
			set
			{
				this.Value.AsDouble = value;
			}
		}
		#endregion
		#region Pointer
		private PointerThermometer m_Pointer;

		private bool ShouldSerializePointer()
		{
			return Pointer.ShouldSerialize();
		}

		private void ResetPointer()
		{
			Pointer.ResetToDefault();
		}

		/// <summary>
		/// This property is get-only, and Content serialization makes the designer write the
		/// pointer's properties rather than assign a new pointer.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Category("ValvoNia")]
		[Description("Pointer Properties.")]
		public PointerThermometer Pointer
		{
			get { return m_Pointer; }
		}

		#endregion
		#region ScaleRange
		private ScaleRangeLinear m_ScaleRange;

		private bool ShouldSerializeScaleRange()
		{
			return ScaleRange.ShouldSerialize();
		}

		private void ResetScaleRange()
		{
			ScaleRange.ResetToDefault();
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Category("ValvoNia")]
		[Description("")]
		public ScaleRangeLinear ScaleRange
		{
			get { return m_ScaleRange; }
		}

		#endregion
		#region ScaleDisplay
		private ScaleDisplayLinear m_ScaleDisplay;
		/// <summary>
		/// Refers to the same object as m_ScaleDisplay and is used for the layout, generate,
		/// EdgeRef and draw calls.
		/// </summary>
		private IScaleDisplayLinear I_Display;

		private bool ShouldSerializeScaleDisplay()
		{
			return ScaleDisplay.ShouldSerialize();
		}

		private void ResetScaleDisplay()
		{
			ScaleDisplay.ResetToDefault();
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Category("ValvoNia")]
		[Description("")]
		public ScaleDisplayLinear ScaleDisplay
		{
			get { return m_ScaleDisplay; }
		}
		#endregion
		#region OnValueChanged/OnValueBeforeChange
		/// <summary>
		/// Re-raises the value object's event with the thermometer as sender and the same args, so
		/// subscribers see the control rather than the inner ValueDouble.
		/// </summary>
		private void OnValueChanged(object sender, ValueDoubleEventArgs e)
		{
			if (ValueChangedEvent != null)
			{	ValueChangedEvent(this, e); }
		}

		private void OnValueBeforeChange(object sender, ValueDoubleEventArgs e)
		{
			if (ValueBeforeChangeEvent != null)
			{	ValueBeforeChangeEvent(this, e); }
		}
		#endregion
		#region Rendering

		/// <summary>
		/// The order matters. The scale is generated first, its depth places the tube, and EdgeRef
		/// is set from the placed tube. The tube, fill and bulb are painted next, and the scale is
		/// drawn last, on top.
		/// </summary>
		protected override void DoPaint(PaintArgs p)
		{
			p.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

			// Calculate and then draw the scale.
			I_Display.SetClipEnds(p.Top, p.Bottom - Pointer.BulbWidth);
			I_Display.SetBoundsEnds(p.Top, p.Bottom - Pointer.BulbWidth);
			// Generate the tick space.
			I_Display.Generate(p);

			// Pointer.
			int tubeTotalWidth = Pointer.TotalWidth;
			int depth = I_Display.MaxDepth + ScaleDisplay.Margin;
			// w is the width the tube and scale need side by side, or the bulb width if that is
			// wider. space is what is left of the paint width.
			int w = Math.Max(Pointer.TubeRight + depth, Pointer.BulbWidth);
			int space = p.Width - w;
			int alignx;
			// Left centers the tube on p.CenterX, Right puts it at the edge away from the scale,
			// and the Center default shares the spare space. Example: p.Left 0, width 66,
			// TotalWidth 24 and w 53 give space 13, so Center with the scale on the right gives
			// alignx = 0 + 12 + 6 = 18.
			if (Pointer.Alignment == AlignmentSide.Left)
			{
				alignx = p.CenterX;
			}
			else if (Pointer.Alignment == AlignmentSide.Right)
			{
				if (ScaleDisplay.Direction == SideDirection.Right)
				{	alignx = p.Left + (tubeTotalWidth / 2); }
				else
				{	alignx = p.Right - (tubeTotalWidth / 2); }
			}
			else
			{
				if (ScaleDisplay.Direction == SideDirection.Right)
				{	alignx = p.Left + (tubeTotalWidth / 2) + (space / 2); }
				else
				{	alignx = p.Right - (tubeTotalWidth / 2) - (space / 2); }
			}

			int tubex = alignx - (Pointer.TubeWidth / 2);
			// The tube ends half a bulb above the bottom, so it meets the middle of the bulb; with
			// BulbWidth 24 it stops 12 pixels up. The bulb box is a square of BulbWidth - 1 at the
			// bottom, centered on alignx.
			Rectangle rtube = new Rectangle(tubex, p.Top, Pointer.TubeWidth, p.Height - Pointer.BulbWidth / 2);
			Rectangle rbulb = new Rectangle(alignx - (Pointer.BulbWidth / 2), p.Bottom - Pointer.BulbWidth, Pointer.BulbWidth - 1, Pointer.BulbWidth - 1);

			// Set the edge of the display so it draws the same distance from the tube.
			if (ScaleDisplay.Direction == SideDirection.Right)
			{	I_Display.EdgeRef = rtube.Right + ScaleDisplay.Margin; }
			else
			{	I_Display.EdgeRef = rtube.Left - ScaleDisplay.Margin; }

			// Calculate the pixel position in the tube.
			int fillTop = ScaleDisplay.ValueToPixels(Value.AsDouble) - 1;
			// Keeps the fill's top inside the tube when the value lies outside the range.
			if (fillTop < rtube.Top) {	fillTop = rtube.Top; }
			if (fillTop > rtube.Bottom) {	fillTop = rtube.Bottom; }

			// Base tube.
			Color tubeDark = iColors.Darken2(Pointer.BackColor);
			Color tubeBright = iColors.ToBright(Pointer.BackColor);

			GraphicsPath tubePath = new GraphicsPath();
			// The arc from 180 through 360 degrees is the upper half circle, which gives the tube
			// its rounded top; the bottom line closes the shape.
			tubePath.AddArc(rtube.Left, rtube.Top, Pointer.TubeWidth, Pointer.TubeWidth, 180.0f, 180.0f);
			tubePath.AddLine(rtube.Right, rtube.Bottom, rtube.Left, rtube.Bottom);
			p.Graphics.FillTube3D(rtube, tubePath, tubeDark, tubeBright, Orientation.Vertical, 0.25f, false);
			tubePath.Dispose();

			// Pointer Tube.
			Color fillDark = iColors.Darken2(Pointer.ForeColor);
			Color fillBright = iColors.ToBright(Pointer.ForeColor);

			GraphicsPath fillPath = new GraphicsPath();
			// Uses the same shape as the tube, but the rounded cap starts at fillTop, so only the
			// part from the value down to the bottom takes the pointer color.
			fillPath.AddArc(rtube.Left, fillTop, Pointer.TubeWidth, Pointer.TubeWidth, 180.0f, 180.0f);
			fillPath.AddLine(rtube.Right, rtube.Bottom, rtube.Left, rtube.Bottom);
			p.Graphics.FillTube3D(rtube, fillPath, fillDark, fillBright, Orientation.Vertical, 0.25f, false);
			fillPath.Dispose();

			// Pointer Bulb.
			GraphicsPath bulbPath = new GraphicsPath();
			bulbPath.AddEllipse(rbulb);

			// Define a path gradient brush, set up and perform
			// the fill.
			PathGradientBrush pb = new PathGradientBrush(bulbPath);
			pb.CenterColor = fillBright;
			// Puts the gradient center a quarter tube width left of and above the bulb center to
			// make a highlight. With TubeWidth 12 that is 3 pixels each way.
			pb.CenterPoint = new PointF(alignx - (Pointer.TubeWidth / 4.0f), p.Bottom - (Pointer.BulbWidth / 2.0f) - (Pointer.TubeWidth / 4.0f));

			// Set surrounding colors.
			pb.SurroundColors = new Color[] { fillDark };

			// Fill path with light brush
			p.Graphics.FillPath(pb, bulbPath);
			pb.Dispose();
			bulbPath.Dispose();

			p.Graphics.DrawEllipse(p.Graphics.Pen(fillDark), rbulb);


			// Draw the scale.
			I_Display.Draw(p);
		}

		#endregion
	}
}
