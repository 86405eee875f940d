using System.ComponentModel;
using System.Drawing;

namespace ValvoNia.Classes
{
	/// <summary>
	/// How a display control lays out its text: alignment and margin on each axis, trimming,
	/// wrapping and clipping.
	/// </summary>
	[Description("")]
	public sealed class TextLayoutFull : SubClassBase
	{
		TextAlignment m_AlignmentHorizontal;
		TextAlignment m_AlignmentVertical;
		StringTrimming m_Trimming;
		bool m_LineLimit;
		bool m_MeasureTrailingSpaces;
		bool m_NoWrap;
		bool m_NoClip;

		public TextLayoutFull()
		{
			DoCreate();
		}

		protected override void CreateObjects()
		{
			m_AlignmentHorizontal = new TextAlignment();
			AddSubClass(m_AlignmentHorizontal);
			m_AlignmentVertical = new TextAlignment();
			AddSubClass(m_AlignmentVertical);
		}

		/// <summary>
		/// Horizontal alignment and margin.
		/// </summary>
		[Description(""), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public TextAlignment AlignmentHorizontal
		{
			get { return m_AlignmentHorizontal; }
		}

		/// <summary>
		/// Vertical alignment and margin.
		/// </summary>
		[Description(""), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public TextAlignment AlignmentVertical
		{
			get { return m_AlignmentVertical; }
		}

		bool ShouldSerializeTrimming()
		{
			return PropertyShouldSerialize("Trimming");
		}

		void ResetTrimming()
		{
			PropertyReset("Trimming");
		}

		/// <summary>
		/// How text that does not fit is cut.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public StringTrimming Trimming
		{
			get { return m_Trimming; }
			set
			{
				PropertyUpdateDefault("Trimming", value);
				if (Trimming != value)
				{
					m_Trimming = value;
					DoPropertyChange(this, "Trimming");
				}
			}
		}

		bool ShouldSerializeLineLimit()
		{
			return PropertyShouldSerialize("LineLimit");
		}

		void ResetLineLimit()
		{
			PropertyReset("LineLimit");
		}

		/// <summary>
		/// Shows only whole lines.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public bool LineLimit
		{
			get { return m_LineLimit; }
			set
			{
				PropertyUpdateDefault("LineLimit", value);
				if (LineLimit != value)
				{
					m_LineLimit = value;
					DoPropertyChange(this, "LineLimit");
				}
			}
		}

		bool ShouldSerializeMeasureTrailingSpaces()
		{
			return PropertyShouldSerialize("MeasureTrailingSpaces");
		}

		void ResetMeasureTrailingSpaces()
		{
			PropertyReset("MeasureTrailingSpaces");
		}

		/// <summary>
		/// Counts spaces at the end of the text when aligning it.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public bool MeasureTrailingSpaces
		{
			get { return m_MeasureTrailingSpaces; }
			set
			{
				PropertyUpdateDefault("MeasureTrailingSpaces", value);
				if (MeasureTrailingSpaces != value)
				{
					m_MeasureTrailingSpaces = value;
					DoPropertyChange(this, "MeasureTrailingSpaces");
				}
			}
		}

		bool ShouldSerializeNoWrap()
		{
			return PropertyShouldSerialize("NoWrap");
		}

		void ResetNoWrap()
		{
			PropertyReset("NoWrap");
		}

		/// <summary>
		/// Keeps the text on one line.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public bool NoWrap
		{
			get { return m_NoWrap; }
			set
			{
				PropertyUpdateDefault("NoWrap", value);
				if (NoWrap != value)
				{
					m_NoWrap = value;
					DoPropertyChange(this, "NoWrap");
				}
			}
		}

		bool ShouldSerializeNoClip()
		{
			return PropertyShouldSerialize("NoClip");
		}

		void ResetNoClip()
		{
			PropertyReset("NoClip");
		}

		/// <summary>
		/// Lets text that does not fit show outside its rectangle.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public bool NoClip
		{
			get { return m_NoClip; }
			set
			{
				PropertyUpdateDefault("NoClip", value);
				if (NoClip != value)
				{
					m_NoClip = value;
					DoPropertyChange(this, "NoClip");
				}
			}
		}

		/// <summary>
		/// Draws text in r with this layout.
		/// </summary>
		public void Draw(GraphicsAPI g, Font font, Brush brush, string text, Rectangle r)
		{
			int unit = g.MeasureString("0", font, true).Width;
			r = Inset(r, AlignmentHorizontal, unit, true);
			r = Inset(r, AlignmentVertical, unit, false);
			using (StringFormat format = new StringFormat())
			{
				format.Alignment = AlignmentHorizontal.Style;
				format.LineAlignment = AlignmentVertical.Style;
				format.Trimming = Trimming;
				if (LineLimit)
					format.FormatFlags |= StringFormatFlags.LineLimit;
				if (MeasureTrailingSpaces)
					format.FormatFlags |= StringFormatFlags.MeasureTrailingSpaces;
				if (NoWrap)
					format.FormatFlags |= StringFormatFlags.NoWrap;
				if (NoClip)
					format.FormatFlags |= StringFormatFlags.NoClip;
				g.Graphics.DrawString(text, font, brush, r, format);
			}
		}

		/// <summary>
		/// Moves the aligned edge of r inward by the alignment's margin.
		/// </summary>
		static Rectangle Inset(Rectangle r, TextAlignment alignment, int unit, bool horizontal)
		{
			int margin = (int)(alignment.Margin * unit);
			if (alignment.Style == StringAlignment.Near)
			{
				if (horizontal) { r.X += margin; r.Width -= margin; }
				else { r.Y += margin; r.Height -= margin; }
			}
			else if (alignment.Style == StringAlignment.Far)
			{
				if (horizontal) r.Width -= margin;
				else r.Height -= margin;
			}
			return r;
		}
	}
}
