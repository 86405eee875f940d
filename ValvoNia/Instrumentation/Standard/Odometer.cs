/*
 * Renders a numeric value as a mechanical counter: a row of digit cells in which the rightmost
 * Tenths.Count cells show fractional digits in their own colors. Value changes are forwarded as
 * ValueBeforeChange and ValueChanged, while painting reads Value, Digits and Tenths directly. Size
 * and font are coupled in both directions. Auto-sizing derives the control size from the font
 * height and digit count. A manual height change under AutoSize derives a new font size from that
 * height. m_LastAutoSizeHeight records the last height either path settled on, so ManualSizeFixup
 * ignores heights that were already handled.
 */
using ValvoNia.Classes;
using ValvoNia.Design;
using ValvoNia.Delegates;
using ValvoNia.Types;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Globalization;
namespace ValvoNia.Instrumentation.Standard
{
	[ToolboxBitmap(typeof(ToolboxBitmaps.Access), "Odometer.bmp"), DefaultEvent("ValueChanged"), Designer(typeof(OdometerDesigner)), DesignerCategory("code"), Description("Odometer")]
	public class Odometer : ControlBase
	{
		[Category("ValvoNia")]
		public event ValueDoubleEventHandler ValueChanged;

		[Category("ValvoNia")]
		public event ValueDoubleEventHandler ValueBeforeChange;

		private ValueDouble m_Value;
		private OdometerDigits m_Digits;
		private OdometerTenths m_Tenths;
		/// <summary>
		/// Inner height last produced by auto-sizing, a font rescale or loading; it starts at 18 to
		/// match the default size.
		/// </summary>
		private int m_LastAutoSizeHeight;
		protected override string GetPlugInTitle()
		{
			return "Odometer";
		}
		protected override string GetPlugInClassName()
		{
			return "ValvoNia.Design.OdometerEditorPlugIn";
		}
		public Odometer()
		{
			this.m_License = LicenseManager.Validate(typeof(Odometer), this);
			this.DoCreate();
		}
		~Odometer()
		{
			this.Dispose(false);
		}
		protected override void CreateObjects()
		{
			this.m_Value = new ValueDouble();
			this.AddSubClass(this.Value);
			this.m_Digits = new OdometerDigits();
			this.AddSubClass(this.Digits);
			this.m_Tenths = new OdometerTenths();
			this.AddSubClass(this.Tenths);
			this.Value.Changing += new ValueDoubleEventHandler(this.OnValueBeforeChange);
			this.Value.Changed += new ValueDoubleEventHandler(this.OnValueChanged);
		}
		protected override void SetDefaults()
		{
			base.SetDefaults();
			this.m_LastAutoSizeHeight = 18;
			this.Digits.Count = 5;
			this.Digits.BackColor1 = Color.White;
			this.Digits.BackColor2 = Color.Empty;
			this.Digits.ForeColor = Color.Empty;
			this.Digits.BorderColor = Color.Transparent;
			this.Digits.BackStyle = OdometerBackStyle.Gradient;
			this.Tenths.Count = 1;
			this.Tenths.BackColor1 = Color.Gray;
			this.Tenths.BackColor2 = Color.Empty;
			this.Tenths.ForeColor = Color.White;
			this.Tenths.BackStyle = OdometerBackStyle.Gradient;
		}
		protected override Size GetDefaultSize()
		{
			return new Size(93, 18);
		}
		protected override Size CalculateAutoSize(int innerWidth, int innerHeight)
		{
			// Each cell is 1.5 font heights tall and as wide as it is tall. For example, a font
			// height of 12 gives 18 by 18 cells and, for 5 digits, a 90 by 18 control. The inner
			// width and height passed in are not used.
			int cellHeight = (int)((double)base.Font.GetHeight() * 1.5);
			int totalWidth = (int)((double)base.Font.GetHeight() * 1.5 * (double)this.Digits.Count);
			this.m_LastAutoSizeHeight = cellHeight;
			return new Size(totalWidth, cellHeight);
		}
		public override void LoadingEnd()
		{
			base.LoadingEnd();
			// Syncs with the size restored by loading, so the first ManualSizeFixup afterwards
			// does not rescale the font to fit that size.
			this.m_LastAutoSizeHeight = base.InnerRectangle.Height;
		}
		protected override void ManualSizeFixup(int innerWidth, int innerHeight)
		{
			if (!base.AutoSize)
			{
				return;
			}
			// Heights already recorded are skipped, which keeps the control's own resizes from
			// rescaling the font again.
			if (this.m_LastAutoSizeHeight == innerHeight)
			{
				return;
			}
			// Scales the font so that 1.5 times its height fills the new inner height. For
			// example, inner height 36, font height 12 and size 9 give 36 / 18 * 9 = 18.
			float fontSize = (float)innerHeight / (1.5f * (float)base.Font.Height) * base.Font.Size;
			fontSize = (float)Math.Round((double)fontSize, 2);
			// Sizes of 1 or less are ignored and the recorded height stays unchanged, so a later
			// call with the same height tries again. The new font is always regular, which drops
			// any bold or italic style.
			if (fontSize > 1f)
			{
				base.Font = new Font(base.Font.Name, fontSize, FontStyle.Regular);
				this.m_LastAutoSizeHeight = innerHeight;
			}
		}
		protected override void PropertyChangedHook(object sender, string propertyName)
		{
			// The digit count and the font both feed CalculateAutoSize, so changing either one
			// recomputes the size.
			if (sender == this.Digits && propertyName == "Count")
			{
				base.DoAutoSize();
			}
			if (sender == this.Tenths && propertyName == "Count")
			{
				base.DoAutoSize();
			}
			if (sender == this && propertyName == "Font")
			{
				base.DoAutoSize();
			}
			base.PropertyChangedHook(sender, propertyName);
		}
		private bool ShouldSerializeValue()
		{
			return this.Value.ShouldSerialize();
		}
		private void ResetValue()
		{
			this.Value.ResetToDefault();
		}
		[Category("ValvoNia"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), RefreshProperties(RefreshProperties.All), Description("")]
		public ValueDouble Value
		{
			get
			{
				return this.m_Value;
			}
			set
			{
				// Copies only the number into the existing ValueDouble, keeping the handlers
				// attached in CreateObjects.
				this.m_Value.AsDouble = value.AsDouble;
			}
		}
		[Category("ValvoNia"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Description("")]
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
		private bool ShouldSerializeDigits()
		{
			return this.Digits.ShouldSerialize();
		}
		private void ResetDigits()
		{
			this.Digits.ResetToDefault();
		}
		[Category("ValvoNia"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Description("")]
		public OdometerDigits Digits
		{
			get
			{
				return this.m_Digits;
			}
		}
		private bool ShouldSerializeTenths()
		{
			return this.Tenths.ShouldSerialize();
		}
		private void ResetTenths()
		{
			this.Tenths.ResetToDefault();
		}
		[Category("ValvoNia"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Description("")]
		public OdometerTenths Tenths
		{
			get
			{
				return this.m_Tenths;
			}
		}
		private void OnValueChanged(object sender, ValueDoubleEventArgs e)
		{
			if (this.ValueChanged != null)
			{
				this.ValueChanged(this, e);
			}
		}
		private void OnValueBeforeChange(object sender, ValueDoubleEventArgs e)
		{
			if (this.ValueBeforeChange != null)
			{
				this.ValueBeforeChange(this, e);
			}
		}
		private void DrawDigitBorders(PaintArgs p, int digitWidth)
		{
			Pen pen = p.Graphics.Pen(this.Digits.BorderColor);
			p.Graphics.DrawLine(pen, p.Left, p.Top, p.Right, p.Top);
			p.Graphics.DrawLine(pen, p.Right, p.Top, p.Right, p.Bottom);
			p.Graphics.DrawLine(pen, p.Right, p.Bottom, p.Left, p.Bottom);
			p.Graphics.DrawLine(pen, p.Left, p.Bottom, p.Left, p.Top);
			for (int i = 0; i < this.Digits.Count; i++)
			{
				// Separators sit at the right edge of each cell, counting from the right; i = 0
				// retraces the outer right edge. Pixels left over by the integer cell width widen
				// the leftmost cell, whose left side is the outer border.
				int x = p.Right - i * digitWidth;
				p.Graphics.DrawLine(pen, x, p.Top, x, p.Bottom);
			}
		}
		private void DrawBackground(PaintArgs p, int digitWidth)
		{
			iRectangle backRect = new iRectangle(p.DrawRectangle);
			// The digits section spans from the left edge up to where the tenths cells start. A
			// style other than Gradient or Flat draws no background for it.
			backRect.Width -= this.Tenths.Count * digitWidth;
			if (this.Digits.BackStyle == OdometerBackStyle.Gradient)
			{
				p.Graphics.DrawGradientRect(this.Digits.BackColor1, iColors.Darken1(this.Digits.BackColor2), backRect.Rectangle, true, true, true);
			}
			else if (this.Digits.BackStyle == OdometerBackStyle.Flat)
			{
				p.Graphics.FillRectangle(p.Graphics.Brush(this.Digits.BackColor1), backRect.Rectangle);
			}
			backRect.Rectangle = p.DrawRectangle;
			if (this.Tenths.Count <= 0)
			{
				return;
			}
			// The tenths section is the rightmost Tenths.Count cells.
			backRect.Left = backRect.Right - this.Tenths.Count * digitWidth;
			backRect.Width = this.Tenths.Count * digitWidth;
			if (this.Tenths.BackStyle == OdometerBackStyle.Gradient)
			{
				p.Graphics.DrawGradientRect(this.Tenths.BackColor1, iColors.Darken1(this.Tenths.BackColor2), backRect.Rectangle, true, true, true);
				return;
			}
			if (this.Tenths.BackStyle == OdometerBackStyle.Flat)
			{
				p.Graphics.FillRectangle(p.Graphics.Brush(this.Tenths.BackColor1), backRect.Rectangle);
			}
		}
		protected override void DoPaint(PaintArgs p)
		{
			// Nothing is drawn below one digit, which also keeps the division by Digits.Count
			// below from dividing by zero.
			if (this.Digits.Count < 1)
			{
				return;
			}
			// The previous and next digits are drawn one step above and below each cell, so
			// clipping keeps them from showing outside the drawing area.
			p.Graphics.SetClip(p.DrawRectangle);
			// Integer division: a width of 93 with 5 digits gives 18-pixel cells and 3 pixels left
			// over at the left.
			int digitWidth = p.Width / this.Digits.Count;
			int textHeight = p.Graphics.MeasureString("0", base.Font).Height;
			// Vertical distance between stacked digits is half the cell plus half a glyph, e.g. 9
			// + 6 = 15 for a cell of 18 and a text height of 12.
			int stepHeight = p.Height / 2 + textHeight / 2;
			this.DrawBackground(p, digitWidth);
			p.Graphics.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
			DrawStringFormat format = DrawStringFormat.GenericDefault;
			format.Alignment = StringAlignment.Center;
			format.LineAlignment = StringAlignment.Center;
			// Scaling by 10^Tenths.Count puts the fractional digits into the integer. Example:
			// 123.47 with one tenth gives 1234, padded to 01234 for 5 digits. The count wraps at
			// 10^Digits.Count like a mechanical counter: a count of -5 shows 99995, one of 123456 23456.
			double count = Math.Floor(this.Value.AsDouble * Math.Pow(10.0, (double)this.Tenths.Count));
			double wrap = Math.Pow(10.0, (double)this.Digits.Count);
			string digitsText = ((long)(count - Math.Floor(count / wrap) * wrap)).ToString(CultureInfo.InvariantCulture);
			while (digitsText.Length < this.Digits.Count)
			{
				digitsText = '0' + digitsText;
			}
			// Only the lowest digit, and digits above an unbroken run of 9s, roll, as on a
			// mechanical counter.
			bool rolling = true;
			// The shift of each rolling digit is this value times stepHeight.
			float rollFraction = (float)Math2.Fraction(this.Value.AsDouble * Math.Pow(10.0, (double)this.Tenths.Count));
			for (int i = 0; i < this.Digits.Count; i++)
			{
				// Digits are taken from the right, so i = 0 is the least significant cell, drawn
				// at the right edge.
				string digitText = digitsText.Substring(digitsText.Length - 1 - i, 1);
				Rectangle rectangle = new Rectangle(p.Right - (i + 1) * digitWidth, p.Top, digitWidth, p.Height);
				int digit = Convert.ToInt32(digitText, CultureInfo.CurrentCulture);
				string nextDigitText;
				// Neighbours wrap around, 9 to 0 and 0 to 9, so the digits drawn above and below
				// are always single digits.
				if (digit == 9)
				{
					nextDigitText = "0";
				}
				else
				{
					nextDigitText = Convert2.ToString(digit + 1);
				}
				string previousDigitText;
				if (digit == 0)
				{
					previousDigitText = "9";
				}
				else
				{
					previousDigitText = Convert2.ToString(digit - 1);
				}
				Brush foreBrush;
				// The lowest Tenths.Count cells use the tenths color.
				if (i >= this.Tenths.Count)
				{
					foreBrush = p.Graphics.Brush(this.Digits.ForeColor);
				}
				else
				{
					foreBrush = p.Graphics.Brush(this.Tenths.ForeColor);
				}
				int rollOffset;
				if (rolling)
				{
					rollOffset = (int)((float)stepHeight * rollFraction);
				}
				else
				{
					rollOffset = 0;
				}
				// Example with one tenth and Value 12.99: the scaled value is 129.9, so the 9 and
				// the 2 both roll, while the 1 stays still because the 2 ends the run of 9s.
				if (digit != 9)
				{
					rolling = false;
				}
				// The current digit moves up by the roll offset, with the previous digit one step
				// above it and the next digit one step below. A growing offset therefore brings
				// the next digit up into the cell.
				rectangle.Offset(0, -rollOffset);
				p.Graphics.DrawString(digitText, base.Font, foreBrush, rectangle, format);
				rectangle.Offset(0, -stepHeight);
				p.Graphics.DrawString(previousDigitText, base.Font, foreBrush, rectangle, format);
				rectangle.Offset(0, 2 * stepHeight);
				p.Graphics.DrawString(nextDigitText, base.Font, foreBrush, rectangle, format);
			}
			// Borders are drawn last so they lie over the digits.
			this.DrawDigitBorders(p, digitWidth);
		}
	}
}
