/*
 * Holds the shape, size, margin and colour of the mark drawn on a knob face, and paints it through
 * IPointerKnob. The owning control calls Draw with the knob centre, an angle and the outer radius.
 * Each style measures inward from radiusEdge by Margin, and Size sets the dot radius, the line
 * length or the triangle half-width. Setters call PropertyUpdateDefault before comparing, and
 * raise DoPropertyChange only on a real change.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using ValvoNia.Types;
using ValvoNia.Interfaces;

namespace ValvoNia.Classes
{
	/// <summary>
	/// Contains the properties that control the pointer used in the Knob.
	/// </summary>
	[Description("")]
	public sealed class PointerKnob : SubClassBase, IPointerKnob // 3.0.2.0
	{
		PointerStyleKnob m_Style;	// 3.0.2.0
		int m_Size; // 3.0.2.0
		int m_Margin; // 3.0.2.0

		protected override string GetPlugInTitle()
		{
			return "Pointer";
		}

		protected override string GetPlugInClassName()
		{
			return "ValvoNia.Design.PointerKnobEditorPlugIn";
		}

        // 3.0.2.0
		void IPointerKnob.Draw(PaintArgs p, Point centerPoint, double angle, int radiusEdge) 
		{
			Draw(p, centerPoint, angle, radiusEdge);
		}

		public PointerKnob()
		{
			DoCreate();
		}

		/// <summary>
		/// The designer finds ShouldSerializeStyle and ResetStyle by name through reflection, so
		/// each private pair here and below must be renamed with its property.
		/// </summary>
		bool ShouldSerializeStyle()
		{
			return PropertyShouldSerialize("Style");
		}

		void ResetStyle()
		{
			PropertyReset("Style");
		}

		/// <summary>
		/// Determines the shape of the pointer drawn on the Knob.
		/// </summary>
		[RefreshProperties(RefreshProperties.All), Description("")]
		public PointerStyleKnob Style // 3.0.2.0
		{
			get
			{
				return m_Style;
			}
			set
			{
				// PropertyUpdateDefault runs before the comparison, so it runs even when the value
				// is unchanged.
				PropertyUpdateDefault("Style", value);
				if(Style != value)
				{
					m_Style = value; 
					DoPropertyChange(this, "Style");
				}
			}
		}

		bool ShouldSerializeColor()
		{
			return PropertyShouldSerialize("Color");
		}

		void ResetColor()
		{
			PropertyReset("Color");
		}

		/// <summary>
		/// Overrides the base class color property.  Sets the default pointer color for the Knob.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public new Color Color // 3.0.2.0
		{
			// Hides the base Color only to attach designer attributes and the serialization pair;
			// reads and writes go straight to base.Color.
			get { return base.Color; }
			set
			{
				base.Color = value;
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
		/// Sets the size, in pixels, of the pointer.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public int Size // 3.0.2.0
		{
			get
			{
				return m_Size;
			}
			set
			{
				PropertyUpdateDefault("Size", value);
				if(Size	!= value)
				{
					m_Size = value; 
					DoPropertyChange(this, "Size");
				}
			}
		}

		bool ShouldSerializeMargin()
		{
			return PropertyShouldSerialize("Margin");
		}

		void ResetMargin()
		{
			PropertyReset("Margin");
		}

		/// <summary>
		/// Sets the margin, in pixels, applied to the pointer.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public int Margin // 3.0.2.0
		{
			get
			{
				return m_Margin;
			}
			set
			{
				PropertyUpdateDefault("Margin", value);
				if(Margin	!= value)
				{
					m_Margin = value; 
					DoPropertyChange(this, "Margin");
				}
			}
		}

		/// <summary>
		/// Picks one branch by Style, and a style that matches no branch draws nothing. For the dot
		/// styles, radiusEdge 50, Margin 4 and Size 5 pass 41 to ToRotatedPoint, which is Size less
		/// than the 46 used for the line and triangle tips, and the dot is a 10 by 10 circle around
		/// that point.
		/// </summary>
		void Draw(PaintArgs p, Point centerPoint, double angle, int radiusEdge)
		{
			if(Style == PointerStyleKnob.Dot)
			{
                Point pt = Math2.ToRotatedPoint(angle, radiusEdge - Margin - Size, centerPoint);
				Rectangle rDraw = new Rectangle(pt.X - Size, pt.Y - Size, 2 * Size, 2 * Size);
				p.Graphics.FillEllipse(p.Graphics.Brush(Color), rDraw);
			}
			else if(Style == PointerStyleKnob.DotRaised)
			{
				Point pt = Math2.ToRotatedPoint(angle, radiusEdge - Margin - Size, centerPoint);
				Rectangle rDraw = new Rectangle(pt.X - Size, pt.Y - Size, 2 * Size, 2 * Size);
				// The bevel is 2 pixels thick, so the fill is shrunk by 2 on every side to sit
				// inside it; with Size 5, a 10 by 10 bevel holds a 6 by 6 fill.
				BorderSpecial.DrawEllipse(p, rDraw, BevelStyle.Raised, 2, Color);
				rDraw.Inflate(-2, -2);
				p.Graphics.FillEllipse(p.Graphics.Brush(Color), rDraw);
			}
			else if(Style == PointerStyleKnob.DotSunken)
			{
				Point pt = Math2.ToRotatedPoint(angle, radiusEdge - Margin - Size, centerPoint);
				Rectangle rDraw = new Rectangle(pt.X - Size, pt.Y - Size, 2 * Size, 2 * Size);
				BorderSpecial.DrawEllipse(p, rDraw, BevelStyle.Sunken, 2, Color);
				rDraw.Inflate(-2, -2);
				p.Graphics.FillEllipse(p.Graphics.Brush(Color), rDraw);
			}
			else if(Style == PointerStyleKnob.LineCenter)
			{
                // LineCenter runs from the tip radius back to the centre and ignores Size, while
                // LineCustom draws only the Size-long stretch just inside the tip.
                Point pt = Math2.ToRotatedPoint(angle, (radiusEdge - Margin), centerPoint);
				p.Graphics.DrawLine(p.Graphics.Pen(Color), pt, centerPoint);
			}
			else if(Style == PointerStyleKnob.LineCustom)
			{
                Point ptOuter = Math2.ToRotatedPoint(angle, radiusEdge - Margin, centerPoint);
                Point ptInner = Math2.ToRotatedPoint(angle, radiusEdge - Margin - Size, centerPoint);
				p.Graphics.DrawLine(p.Graphics.Pen(Color), ptOuter, ptInner); 
			}
			else if(Style == PointerStyleKnob.Triangle)
			{
                Point[] points = new Point[3]; 
                points[0] = Math2.ToRotatedPoint(angle, radiusEdge - Margin, centerPoint);
                // The tip is at radiusEdge - Margin and the base centre is 2 * Size further in.
                // The two base corners are found by adding and subtracting 90 from the angle at
                // distance Size from that base centre, so Size 5 gives a base 10 wide and a height
                // of 10.
                Point origin = Math2.ToRotatedPoint(angle, radiusEdge - Margin - (2 * Size), centerPoint);
                points[1] = Math2.ToRotatedPoint(angle + 90, Size, origin);
                points[2] = Math2.ToRotatedPoint(angle - 90, Size, origin);
				p.Graphics.FillPolygon(p.Graphics.Brush(Color), points);
			}
		}
	}
}
