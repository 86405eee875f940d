/*
 * Draws a signed long as a row of seven-segment character cells inside an outline, and exposes the
 * number, digit count, leading-digit style and sign visibility as designer properties. The number
 * lives in one ValueLong created in CreateObjects. Its Changing and Changed events are re-raised
 * as ValueBeforeChange and ValueChanged. Changes to spacing, digit count, sign visibility or
 * segment size trigger an automatic resize. CalculateAutoSize and DoPaint use the same cell count:
 * an optional sign cell followed by DigitCount digit cells.
 */
using ValvoNia.Classes;
using ValvoNia.Delegates;
using ValvoNia.Design;
using ValvoNia.Instrumentation;
using ValvoNia.Types;
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Drawing2D;
using ToolboxBitmaps;
namespace ValvoNia.Instrumentation.Standard
{
	[DesignerCategory("code")]
	[Description("SevenSegmentInteger")]
	[DefaultEvent("ValueChanged")]
	[Designer(typeof(SevenSegmentIntegerDesigner))]
	[ToolboxBitmap(typeof(Access), "SevenSegmentInteger.bmp")]
	public class SevenSegmentInteger : SevenSegmentBase
	{
		/// <summary>
		/// The only ValueLong this control uses; it is created once in CreateObjects and never
		/// replaced, so the event handlers attached there stay connected.
		/// </summary>
		private ValueLong m_Value;

		private LeadingStyle m_DigitLeadingStyle;

		private int m_DigitCount;

		private bool m_ShowSign;

		[Category("ValvoNia")]
		public event ValueLongEventHandler ValueChanged;

		[Category("ValvoNia")]
		public event ValueLongEventHandler ValueBeforeChange;

		public SevenSegmentInteger()
		{
			// LicenseManager.Validate throws a LicenseException when no valid license can be
			// granted, so the control is never built without one.
			this.m_License = LicenseManager.Validate(typeof(SevenSegmentInteger), this);
			base.DoCreate();
		}

		~SevenSegmentInteger()
		{
			// Runs only when Dispose was not called; false marks a call from the finalizer in the
			// standard dispose pattern.
			this.Dispose(false);
		}

		protected override string GetPlugInTitle()
		{
			return "Seven Segment Integer";
		}

		protected override string GetPlugInClassName()
		{
			return "ValvoNia.Design.SevenSegmentIntegerEditorPlugIn";
		}

		protected override void CreateObjects()
		{
			base.CreateObjects();
			this.m_Value = new ValueLong();
			base.AddSubClass(this.Value);
			// Both handlers re-raise the value's events with this control, not the ValueLong, as
			// sender.
			this.Value.Changing += new ValueLongEventHandler(this.OnValueBeforeChange);
			this.Value.Changed += new ValueLongEventHandler(this.OnValueChanged);
		}

		protected override void SetDefaults()
		{
			base.SetDefaults();
			// With these defaults the display has six cells: a sign cell and five digit cells.
			this.DigitCount = 5;
			this.DigitLeadingStyle = LeadingStyle.Zero;
			this.ShowSign = true;
			this.Outline.Thickness = 3;
			this.Outline.Color = Color.Black;
		}

		protected override Size GetDefaultSize()
		{
			return new Size(108, 31);
		}

		/// <summary>
		/// Example: DigitCount 5 with ShowSign gives 6 cells; a cell 10 wide with DigitSpacing 2
		/// gives (10 + 2 + 1) * 6 - 2 = 76 wide, and the height is the cell height plus 1. The
		/// innerWidth and innerHeight arguments are not used.
		/// </summary>
		protected override Size CalculateAutoSize(int innerWidth, int innerHeight)
		{
			int charCount;
			if (this.ShowSign)
			{
				charCount = this.DigitCount + 1;
			}
			else
			{
				charCount = this.DigitCount;
			}
			// Every cell is sized by what the segment needs for a Dot character.
			Size cellSize = this.Segment.GetRequiredSize(Segment7Character.Dot);
			return new Size((cellSize.Width + this.DigitSpacing + 1) * charCount - this.DigitSpacing, cellSize.Height + 1);
		}

		protected override void PropertyChangedHook(object sender, string propertyName)
		{
			// Only properties that change the number or size of cells resize the control;
			// DigitLeadingStyle is not among them because padding does not change the cell count.
			if (sender == this && propertyName == "DigitSpacing")
			{
				base.DoAutoSize();
			}
			if (sender == this && propertyName == "DigitCount")
			{
				base.DoAutoSize();
			}
			if (sender == this && propertyName == "ShowSign")
			{
				base.DoAutoSize();
			}
			// A change to the segment's own Size changes every cell, so the auto size is
			// recomputed as well.
			if (sender == this.Segment && propertyName == "Size")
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

		[Category("ValvoNia")]
		[RefreshProperties(RefreshProperties.All)]
		[Description("")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ValueLong Value
		{
			get
			{
				return this.m_Value;
			}
			set
			{
				// Copies the number into the existing instance instead of replacing it, so
				// subscribers and the hooked events survive.
				this.m_Value.AsLong = value.AsLong;
			}
		}

		[Category("ValvoNia")]
		[Description("")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public long ValueDataBind
		{
			get
			{
				return this.Value.AsLong;
			}
			set
			{
				this.Value.AsLong = value;
			}
		}

		private bool ShouldSerializeDigitLeadingStyle()
		{
			return base.PropertyShouldSerialize("DigitLeadingStyle");
		}

		private void ResetDigitLeadingStyle()
		{
			base.PropertyReset("DigitLeadingStyle");
		}

		[Category("ValvoNia")]
		[Description("Specifies the style of the leading digit character. The leading character can be a space or zero.")]
		[RefreshProperties(RefreshProperties.All)]
		public LeadingStyle DigitLeadingStyle
		{
			get
			{
				return this.m_DigitLeadingStyle;
			}
			set
			{
				base.PropertyUpdateDefault("DigitLeadingStyle", value);
				if (this.DigitLeadingStyle != value)
				{
					this.m_DigitLeadingStyle = value;
					base.DoPropertyChange(this, "DigitLeadingStyle");
				}
			}
		}

		private bool ShouldSerializeDigitCount()
		{
			return base.PropertyShouldSerialize("DigitCount");
		}

		private void ResetDigitCount()
		{
			base.PropertyReset("DigitCount");
		}

		[RefreshProperties(RefreshProperties.All)]
		[Category("ValvoNia")]
		[Description("Specifies the number of digits to display.")]
		public int DigitCount
		{
			get
			{
				return this.m_DigitCount;
			}
			set
			{
				base.PropertyUpdateDefault("DigitCount", value);
				// Outside loading, a count below 1 is passed to ThrowStreamingSafeException. While
				// loading, it is instead clamped to 1, so the stored count is always at least 1.
				if (value < 1 && !base.Loading)
				{
					base.ThrowStreamingSafeException("DigitCount value must be 1 or greater.");
				}
				if (value < 1)
				{
					value = 1;
				}
				if (this.DigitCount != value)
				{
					this.m_DigitCount = value;
					base.DoPropertyChange(this, "DigitCount");
				}
			}
		}

		private bool ShouldSerializeShowSign()
		{
			return base.PropertyShouldSerialize("ShowSign");
		}

		private void ResetShowSign()
		{
			base.PropertyReset("ShowSign");
		}

		[RefreshProperties(RefreshProperties.All)]
		[Description("Specifies if the value's positive or negative sign will be shown.")]
		[Category("ValvoNia")]
		public bool ShowSign
		{
			get
			{
				return this.m_ShowSign;
			}
			set
			{
				base.PropertyUpdateDefault("ShowSign", value);
				// Toggling the sign adds or removes a whole cell, which the property hook turns
				// into a resize.
				if (this.ShowSign != value)
				{
					this.m_ShowSign = value;
					base.DoPropertyChange(this, "ShowSign");
				}
			}
		}

		private void OnValueChanged(object sender, ValueLongEventArgs e)
		{
			if (this.ValueChanged != null)
			{
				this.ValueChanged(this, e);
			}
		}

		private void OnValueBeforeChange(object sender, ValueLongEventArgs e)
		{
			if (this.ValueBeforeChange != null)
			{
				this.ValueBeforeChange(this, e);
			}
		}

		protected override void DoPaint(PaintArgs p)
		{
			p.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
			this.Outline.Draw(p, p.DrawRectangle);
			// Must match the cell count in CalculateAutoSize so the painted cells fill the
			// auto-sized area.
			int charCount;
			if (this.ShowSign)
			{
				charCount = this.DigitCount + 1;
			}
			else
			{
				charCount = this.DigitCount;
			}
			// Overflow is judged on the magnitude alone, because the sign has its own cell. When
			// the digits do not fit, every digit cell shows '<' (negative) or '>' (non-negative)
			// instead of a truncated number. Negating long.MinValue leaves it as it is, whose text
			// of 20 characters overflows any DigitCount up to 19.
			long magnitude = this.Value.AsLong < 0L ? -this.Value.AsLong : this.Value.AsLong;
			bool digitOverrun = Convert2.ToString(magnitude, 10).Length > this.DigitCount;
			// Example: width 104, spacing 2, 6 cells gives digitWidth (104 - 10) / 6 = 15. The
			// indent is (104 - 6 * 17 + 2) / 2 = 2, centring the leftover pixels.
			int digitWidth = (p.Width - this.DigitSpacing * (charCount - 1)) / charCount;
			int digitIndent = (p.Width - charCount * (digitWidth + this.DigitSpacing) + this.DigitSpacing) / 2;
			// When not overflowing, digits[i] below assumes this string is DigitCount characters
			// long, padded by DigitLeadingStyle.
			string digits = TextFormatInteger.ToString(magnitude, TextFormatIntegerStyle.Integer, this.DigitCount, this.DigitLeadingStyle);
			iRectangle drawRec = new iRectangle(p.DrawRectangle);
			drawRec.Left = p.Left + digitIndent;
			drawRec.Width = digitWidth;
			if (this.ShowSign)
			{
				// Zero counts as non-negative and shows '+'.
				if (this.Value.AsLong < 0L)
				{
					this.Segment.Draw(p, drawRec, this.Segment.ConvertChar('-'));
				}
				else
				{
					this.Segment.Draw(p, drawRec, this.Segment.ConvertChar('+'));
				}
				drawRec.OffsetX(digitWidth + this.DigitSpacing);
			}
			// Each pass draws one digit cell and steps right by a cell width plus the spacing, the
			// same step used after the sign cell.
			for (int i = 0; i < this.DigitCount; i++)
			{
				if (digitOverrun)
				{
					if (this.Value.AsLong < 0L)
					{
						this.Segment.Draw(p, drawRec, this.Segment.ConvertChar('<'));
					}
					else
					{
						this.Segment.Draw(p, drawRec, this.Segment.ConvertChar('>'));
					}
				}
				else
				{
					this.Segment.Draw(p, drawRec, this.Segment.ConvertChar(digits[i]));
				}
				drawRec.OffsetX(digitWidth + this.DigitSpacing);
			}
		}
	}
}
