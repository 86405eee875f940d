using System;
using System.ComponentModel;
using System.Drawing;
using ValvoNia.Interfaces;
using ValvoNia.Types;

namespace ValvoNia.Classes
{
	/// <summary>
	/// Paints one seven-segment character. Segments a (top), b (upper right), c (lower right),
	/// d (bottom), e (lower left), f (upper left) and g (middle) are bits 0 to 6 of a mask.
	/// </summary>
	[Description("Segment properties")]
	public sealed class Segment7 : SubClassBase, ISegment7
	{
		// Masks by Segment7Character value: 0-9, A-F, minus, space, dot, colon, '<', '>'.
		static readonly int[] Masks = { 0x3F, 0x06, 0x5B, 0x4F, 0x66, 0x6D, 0x7D, 0x07, 0x7F, 0x6F,
			0x77, 0x7C, 0x39, 0x5E, 0x79, 0x71, 0x40, 0, 0, 0, 0x58, 0x4C };
		const string Chars = "0123456789ABCDEF- .:<>";

		Color m_ColorOn;
		Color m_ColorOff;
		bool m_ColorOffAuto;
		bool m_ShowOffSegments;
		int m_Size;
		int m_Separation;

		public Segment7()
		{
			DoCreate();
		}

		protected override void SetDefaults()
		{
			base.SetDefaults();
			Size = 1;
			Separation = 1;
		}

		bool ShouldSerializeColorOn()
		{
			return PropertyShouldSerialize("ColorOn");
		}

		void ResetColorOn()
		{
			PropertyReset("ColorOn");
		}

		/// <summary>
		/// The colour of lit segments.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public Color ColorOn
		{
			get { return m_ColorOn; }
			set
			{
				PropertyUpdateDefault("ColorOn", value);
				if (ColorOn != value)
				{
					m_ColorOn = value;
					DoPropertyChange(this, "ColorOn");
				}
			}
		}

		bool ShouldSerializeColorOff()
		{
			return PropertyShouldSerialize("ColorOff");
		}

		void ResetColorOff()
		{
			PropertyReset("ColorOff");
		}

		/// <summary>
		/// The colour of unlit segments, used when ColorOffAuto is off.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public Color ColorOff
		{
			get { return m_ColorOff; }
			set
			{
				PropertyUpdateDefault("ColorOff", value);
				if (ColorOff != value)
				{
					m_ColorOff = value;
					DoPropertyChange(this, "ColorOff");
				}
			}
		}

		bool ShouldSerializeColorOffAuto()
		{
			return PropertyShouldSerialize("ColorOffAuto");
		}

		void ResetColorOffAuto()
		{
			PropertyReset("ColorOffAuto");
		}

		/// <summary>
		/// When on, unlit segments take a dim tone of ColorOn instead of ColorOff.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public bool ColorOffAuto
		{
			get { return m_ColorOffAuto; }
			set
			{
				PropertyUpdateDefault("ColorOffAuto", value);
				if (ColorOffAuto != value)
				{
					m_ColorOffAuto = value;
					DoPropertyChange(this, "ColorOffAuto");
				}
			}
		}

		bool ShouldSerializeShowOffSegments()
		{
			return PropertyShouldSerialize("ShowOffSegments");
		}

		void ResetShowOffSegments()
		{
			PropertyReset("ShowOffSegments");
		}

		/// <summary>
		/// Draws the unlit segments too, in the off colour.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public bool ShowOffSegments
		{
			get { return m_ShowOffSegments; }
			set
			{
				PropertyUpdateDefault("ShowOffSegments", value);
				if (ShowOffSegments != value)
				{
					m_ShowOffSegments = value;
					DoPropertyChange(this, "ShowOffSegments");
				}
			}
		}

		bool ShouldSerializeSize()
		{
			return PropertyShouldSerialize("Size");
		}

		void ResetSize()
		{
			PropertyReset("Size");
		}

		/// <summary>
		/// The segment thickness at the smallest scale: 2 pixels per unit.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public int Size
		{
			get { return m_Size; }
			set
			{
				PropertyUpdateDefault("Size", value);
				if (Size != value)
				{
					m_Size = value;
					DoPropertyChange(this, "Size");
				}
			}
		}

		bool ShouldSerializeSeparation()
		{
			return PropertyShouldSerialize("Separation");
		}

		void ResetSeparation()
		{
			PropertyReset("Separation");
		}

		/// <summary>
		/// The gap between two segments at the smallest scale, in pixels.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public int Separation
		{
			get { return m_Separation; }
			set
			{
				PropertyUpdateDefault("Separation", value);
				if (Separation != value)
				{
					m_Separation = value;
					DoPropertyChange(this, "Separation");
				}
			}
		}

		/// <summary>
		/// The character for a digit, hex letter (either case), '-', ' ', '.', ':', '&lt;' or
		/// '&gt;'; anything else, '+' included, shows as a space.
		/// </summary>
		public Segment7Character ConvertChar(char c)
		{
			int index = Chars.IndexOf(char.ToUpperInvariant(c));
			return index < 0 ? Segment7Character.Space : (Segment7Character)index;
		}

		int Thickness
		{
			get { return Math.Max(1, 2 * Size); }
		}

		/// <summary>
		/// A colon is a narrow cell; every other character takes a full digit cell.
		/// </summary>
		public Size GetRequiredSize(Segment7Character character)
		{
			int t = Thickness;
			int s = Math.Max(0, Separation);
			if (character == Segment7Character.Colon)
				return new Size(t + 2 * s, 9 * t + 4 * s);
			return new Size(5 * t + 2 * s, 9 * t + 4 * s);
		}

		/// <summary>
		/// Draws the character in the rectangle, scaled to its height; dots and colons take the
		/// thickness of a full-width digit of that height.
		/// </summary>
		public void Draw(PaintArgs p, iRectangle r, Segment7Character character)
		{
			Size required = GetRequiredSize(Segment7Character.Number0);
			float scale = (float)r.Height / required.Height;
			// A digit is no wider than its required shape scaled to the height, centred in the cell.
			float width = Math.Min(r.Width, required.Width * scale);
			if (character != Segment7Character.Dot && character != Segment7Character.Colon)
				scale = Math.Min(scale, width / required.Width);
			float t = Math.Max(1f, Thickness * scale);
			float s = Math.Max(0, Separation) * scale;
			float x0 = r.Left + (r.Width - width) / 2, y0 = r.Top, x1 = x0 + width, y1 = r.Top + r.Height;
			float yMid = (y0 + y1) / 2, xMid = (x0 + x1) / 2;
			Color off = ColorOffAuto ? iColors.ToOffColor(ColorOn) : ColorOff;
			using (Brush on = p.Graphics.Brush(ColorOn), offBrush = p.Graphics.Brush(off))
			{
				if (character == Segment7Character.Dot)
				{
					FillDot(p, on, xMid, y1 - t / 2, t);
					return;
				}
				if (character == Segment7Character.Colon)
				{
					FillDot(p, on, xMid, y0 + (y1 - y0) / 3, t);
					FillDot(p, on, xMid, y0 + 2 * (y1 - y0) / 3, t);
					return;
				}
				int mask = (int)character < Masks.Length ? Masks[(int)character] : 0;
				float xL = x0 + t / 2, xR = x1 - t / 2, yT = y0 + t / 2, yB = y1 - t / 2;
				PointF[][] segments =
				{
					Bar(xL, yT, xR, yT, t, s), Bar(xR, yT, xR, yMid, t, s), Bar(xR, yMid, xR, yB, t, s),
					Bar(xL, yB, xR, yB, t, s), Bar(xL, yMid, xL, yB, t, s), Bar(xL, yT, xL, yMid, t, s),
					Bar(xL, yMid, xR, yMid, t, s)
				};
				for (int i = 0; i < 7; i++)
				{
					bool lit = (mask & (1 << i)) != 0;
					if (lit || ShowOffSegments)
						p.Graphics.Graphics.FillPolygon(lit ? on : offBrush, segments[i]);
				}
			}
		}

		/// <summary>
		/// A six-cornered bar of thickness t along a horizontal or vertical line between two
		/// centre points, pointed at both ends and shortened by the gap s at each end.
		/// </summary>
		static PointF[] Bar(float xa, float ya, float xb, float yb, float t, float s)
		{
			float h = t / 2;
			if (ya == yb)
				return new[] { new PointF(xa + s, ya), new PointF(xa + s + h, ya - h), new PointF(xb - s - h, ya - h),
					new PointF(xb - s, ya), new PointF(xb - s - h, ya + h), new PointF(xa + s + h, ya + h) };
			return new[] { new PointF(xa, ya + s), new PointF(xa + h, ya + s + h), new PointF(xa + h, yb - s - h),
				new PointF(xa, yb - s), new PointF(xa - h, yb - s - h), new PointF(xa - h, ya + s + h) };
		}

		static void FillDot(PaintArgs p, Brush brush, float x, float y, float t)
		{
			p.Graphics.Graphics.FillRectangle(brush, x - t / 2, y - t / 2, t, t);
		}
	}
}
