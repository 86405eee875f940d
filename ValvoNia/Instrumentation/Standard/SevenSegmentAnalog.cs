/*
 * Shows a double on a row of seven-segment cells: an optional sign cell, DigitCount digit cells,
 * and a decimal point drawn into the gap before the fractional digits. The number lives in a
 * ValueDouble sub-object. Its Changing and Changed events are re-raised as ValueBeforeChange and
 * ValueChanged. Each property setter stores a value only when it differs and reports it through
 * DoPropertyChange. PropertyChangedHook then re-runs the auto-size for the properties that change
 * the cell count or size. DoPaint rebuilds the whole display from Value on every paint.
 */
#region Imports

using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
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

	[DesignerCategory("code"), DefaultEvent("ValueChanged"), ToolboxBitmap(typeof(ToolboxBitmaps.Access), "SevenSegmentAnalog.bmp"), Description("SevenSegmentAnalog"), Designer(typeof(SevenSegmentAnalogDesigner))]
	public class SevenSegmentAnalog : ValvoNia.Classes.SevenSegmentBase
	{

		#region Fields

		private ValueDouble m_Value;
		private LeadingStyle m_DigitLeadingStyle;
		private int m_DigitCount;
		private bool m_ShowSign;
		private int m_Precision;

		#endregion

		protected override string GetPlugInTitle()
		{
			return "Seven Segment Analog";
		}

		protected override string GetPlugInClassName()
		{
			return "ValvoNia.Design.SevenSegmentAnalogEditorPlugIn";
		}

		#region Events

		[Category("ValvoNia")]
		public event ValueDoubleEventHandler ValueChanged;

		[Category("ValvoNia")]
		public event ValueDoubleEventHandler ValueBeforeChange;

		#endregion

		#region Constructors and Destructors

		public SevenSegmentAnalog () : base()
		{
			m_License = LicenseManager.Validate(typeof(ValvoNia.Instrumentation.Standard.SevenSegmentAnalog), this);

			DoCreate();
		}

		~SevenSegmentAnalog ()
		{
			Dispose(false);
		}

		#endregion

		#region Misc

		protected override void CreateObjects ()
		{
			base.CreateObjects();

			// The handlers are attached once, here. The Value setter copies into this same
			// instance, so they keep listening for the control's lifetime.
			m_Value = new ValueDouble();
			AddSubClass(Value);
			m_Value.Changing += new ValueDoubleEventHandler(OnValueBeforeChange);
			m_Value.Changed += new ValueDoubleEventHandler(OnValueChanged);
		}

		protected override void SetDefaults ()
		{
			base.SetDefaults();

			DigitCount = 5;
			DigitLeadingStyle = LeadingStyle.Space;
			ShowSign = true;
			Precision = 1;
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
			return new Size(108, 31);
		}

		protected override Size CalculateAutoSize (int innerWidth, int innerHeight)
		{

			// One extra cell is reserved for the sign. The decimal point gets no cell, because
			// DoPaint draws it into a gap. Example: digit width 10, DigitSpacing 2, 5 digits with
			// the sign: (10 + 2 + 1) * 6 - 2 = 76 wide.
			int charCount;
			if (ShowSign)
				charCount = DigitCount + 1;
			 else
				charCount = DigitCount;
			Size digitSize = Segment.GetRequiredSize(Segment7Character.Number0);
			return new Size((digitSize.Width + DigitSpacing + 1) * charCount - DigitSpacing, digitSize.Height + 1);
		}

		protected override void PropertyChangedHook (object sender, string propertyName)
		{
			// Only a change to the cell count, the spacing, the sign cell or the segment size
			// triggers an auto-size. Every change still reaches the base hook.
			if (sender == this & propertyName == "DigitCount")
				DoAutoSize();
			if (sender == this & propertyName == "DigitSpacing")
				DoAutoSize();
			if (sender == this & propertyName == "ShowSign")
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
		public ValueDouble Value {
			get { return m_Value; }
			// Only the number is copied, so the ValueDouble instance and its attached handlers are
			// kept.
			set { m_Value.AsDouble = value.AsDouble; }
		}

		[Category("ValvoNia"), Description(""), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public double ValueDataBind {
			get { return Value.AsDouble; }
			set { Value.AsDouble = value; }
		}

		private bool ShouldSerializeDigitLeadingStyle ()
		{
			return PropertyShouldSerialize("DigitLeadingStyle");
		}
		private void ResetDigitLeadingStyle ()
		{
			PropertyReset("DigitLeadingStyle");
		}
		[Category("ValvoNia"), Description("Specifies the style of the leading digit character. The leading character can be a space or zero."), RefreshProperties(RefreshProperties.All)]
		public LeadingStyle DigitLeadingStyle {
			get { return m_DigitLeadingStyle; }
			set {
				// PropertyUpdateDefault runs before the equality check, so it sees every
				// assignment, including one that changes nothing.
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
		[Category("ValvoNia"), Description("Specifies the number of digits to display."), RefreshProperties(RefreshProperties.All)]
		public int DigitCount {
			get { return m_DigitCount; }
			set {
				PropertyUpdateDefault("DigitCount", value);
				// Outside Loading, a value below 1 goes to ThrowStreamingSafeException. Wherever
				// execution continues, as while Loading, the value is clamped to 1.
				// PropertyUpdateDefault has already seen the unclamped value.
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

		private bool ShouldSerializeShowSign ()
		{
			return PropertyShouldSerialize("ShowSign");
		}
		private void ResetShowSign ()
		{
			PropertyReset("ShowSign");
		}
		[Category("ValvoNia"), Description("Specifies if the value's positive or negative sign will be shown."), RefreshProperties(RefreshProperties.All)]
		public bool ShowSign {
			get { return m_ShowSign; }
			set {
				PropertyUpdateDefault("ShowSign", value);
				if (ShowSign != value) {
					m_ShowSign = value;
					DoPropertyChange(this, "ShowSign");
				}
			}
		}

		private bool ShouldSerializePrecision ()
		{
			return PropertyShouldSerialize("Precision");
		}
		private void ResetPrecision ()
		{
			PropertyReset("Precision");
		}
		[Category("ValvoNia"), Description(""), RefreshProperties(RefreshProperties.All)]
		public int Precision {
			get { return m_Precision; }
			set {
				PropertyUpdateDefault("Precision", value);
				// Precision is the number of digits after the point. A negative value is handled
				// like a bad DigitCount and clamped to 0, which also suppresses the decimal point.
				if (value < 0 & !Loading)
					ThrowStreamingSafeException("Precsion value must be positive.");
				if (value < 0)
					value = 0;
				if (Precision != value) {
					m_Precision = value;
					DoPropertyChange(this, "Precision");
				}
			}
		}
		#endregion

		#region Events

		/// <summary>
		/// Re-raised with this control as the sender, not the ValueDouble.
		/// </summary>
		private void OnValueChanged (object sender, ValueDoubleEventArgs e)
		{
			if ((ValueChanged != null))
				ValueChanged(this, e);
		}

		private void OnValueBeforeChange (object sender, ValueDoubleEventArgs e)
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

			int charCount;
			if (ShowSign)
				charCount = DigitCount + 1;
			 else
				charCount = DigitCount;

			bool digitOverrun = Convert2.ToString(Math.Abs(Value.AsDouble)).Length > DigitCount;

			// Cells share the width left after the gaps, using integer division, and digitIndent
			// centres the remainder. Example: p.Width 104, DigitSpacing 2, 6 cells: digitWidth =
			// (104 - 10) / 6 = 15, and digitIndent = (104 - 6 * 17 + 2) / 2 = 2.
			int digitWidth = (p.Width + 0 - DigitSpacing * (charCount - 1)) / charCount;
			int digitIndent = (p.Width - charCount * (digitWidth + DigitSpacing) + DigitSpacing) / 2;

			string precisionText = Convert2.ToString(m_Precision);
			// The magnitude is formatted in the invariant culture, so the separator is '.', and
			// the separator is then removed. Example: 12.34 at Precision 1 gives "12.3", then
			// "123", which is padded to "  123" for 5 digits.
			string valueFormatted = string.Format(CultureInfo.InvariantCulture, "{0:f" + precisionText + "}", Math.Abs(Value.AsDouble));
			valueFormatted = valueFormatted.Replace(".", "");
			while (valueFormatted.Length < DigitCount) {
				if (DigitLeadingStyle == LeadingStyle.Space)
					valueFormatted = ' ' + valueFormatted;
				 else
					valueFormatted = '0' + valueFormatted;
			}
			// Padding never shortens the string, so overrun means more digits than cells. Example:
			// 123456.7 at Precision 1 gives "1234567", seven characters for five cells.
			digitOverrun = valueFormatted.Length > DigitCount;

			iRectangle drawRec = new iRectangle(p.DrawRectangle);
			drawRec.Left = p.Left + digitIndent;
			drawRec.Width = digitWidth;
			int i;
			// The sign cell shows '-' only below zero and '+' otherwise, including for zero.
			if (ShowSign) {
				if (Value.AsDouble < 0) {
					Segment.Draw(p, drawRec, Segment.ConvertChar('-'));
				} else {
					Segment.Draw(p, drawRec, Segment.ConvertChar('+'));
				}
				drawRec.OffsetX(digitWidth + DigitSpacing);
			}
			for (i = 0; i <= DigitCount - 1; i++) {
				if (digitOverrun) {
					if (Value.AsDouble < 0) {
						Segment.Draw(p, drawRec, Segment.ConvertChar('<'));
					} else {
						Segment.Draw(p, drawRec, Segment.ConvertChar('>'));
					}
				} else {
					Segment.Draw(p, drawRec, Segment.ConvertChar(valueFormatted[i]));
				}
				drawRec.OffsetX(digitWidth + DigitSpacing);
			}
			// After the loop, drawRec sits one cell past the last digit. Stepping back Precision
			// cells reaches the first fractional digit. Stepping back half the dot width plus half
			// the spacing then centres the dot on the gap before that digit. Example: "  123" at
			// Precision 1 gets the dot between "2" and "3".
			if (Precision > 0 & !digitOverrun) {
				drawRec.Width = (Segment.GetRequiredSize(Segment.ConvertChar('.'))).Width - 1;
				drawRec.OffsetX(- (digitWidth + DigitSpacing) * Precision);
				drawRec.OffsetX(- (drawRec.Width / 2 + DigitSpacing / 2));
				Segment.Draw(p, drawRec, Segment.ConvertChar('.'));
			}
		}

		#endregion

	}
}
