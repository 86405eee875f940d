/*
 * Paints a round rotary handle: an outer ring in EdgeColor, a disc in BackColor inside it, and a
 * bar in HandleColor across the disc, turned to the given angle. The owner calls Draw through
 * IPointerSwitchPanel with the bounds, the angle, and the focus and pressed flags. Pressing
 * lightens all three colours. A focus rectangle is added only when the control has focus and
 * focusShow is set. Setters follow the same PropertyUpdateDefault-then-DoPropertyChange pattern as
 * the other pointer classes.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using ValvoNia.Types;
using ValvoNia.Interfaces;

namespace ValvoNia.Classes
{
	/// <summary>
	/// Contains the properties for the pointer contained in the pointer switch panel
	/// </summary>
	[Description("")]
	public sealed class PointerSwitchPanel : SubClassBase, IPointerSwitchPanel // 3.0.2.0
	{
		Color m_EdgeColor; // 3.0.2.0
		Color m_HandleColor; // 3.0.2.0
		int m_EdgeWidth; // 3.0.2.0
		int m_HandleWidth; // 3.0.2.0
		int m_Margin; // 3.0.2.0

		protected override string GetPlugInTitle()
		{
			return "Pointer";
		}

		protected override string GetPlugInClassName()
		{
			return "ValvoNia.Design.PointerSwitchPanelEditorPlugIn";
		}

        // 3.0.2.0
		void IPointerSwitchPanel.Draw(PaintArgs p, Rectangle r, float angle, bool focusShow, bool isDown)
		{
			Draw(p, r, angle, focusShow, isDown);
		}

		public PointerSwitchPanel()
		{
			DoCreate();
		}

		bool ShouldSerializeEdgeColor()
		{
			return PropertyShouldSerialize("EdgeColor");
		}

		void ResetEdgeColor()
		{
			PropertyReset("EdgeColor");
		}

		/// <summary>
		/// Sets the edge color of the PointerSwitchPanel. The edge is the interior border of the panel. 
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public Color EdgeColor // 3.0.2.0
		{
			get
			{
				return m_EdgeColor;
			}
			set
			{
				PropertyUpdateDefault("EdgeColor", value);
				if(EdgeColor != value)
				{
					m_EdgeColor = value; 
					DoPropertyChange(this, "EdgeColor");
				}
			}
		}

		bool ShouldSerializeHandleColor()
		{
			return PropertyShouldSerialize("HandleColor");
		}

		void ResetHandleColor()
		{
			PropertyReset("HandleColor");
		}

		/// <summary>
		/// Determines the color of the interior of the PointerSwitchPanel or the handle.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public Color HandleColor // 3.0.2.0
		{
			get
			{
				return m_HandleColor;
			}
			set
			{
				PropertyUpdateDefault("HandleColor", value);
				if(HandleColor != value)
				{
					m_HandleColor = value; 
					DoPropertyChange(this, "HandleColor");
				}
			}
		}

		bool ShouldSerializeBackColor()
		{
			return PropertyShouldSerialize("BackColor");
		}

		void ResetBackColor()
		{
			PropertyReset("BackColor");
		}

		/// <summary>
		/// Overrides the base class color setting. Determines the color of the face of the PointerSwitchPanel.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public new Color BackColor // 3.0.2.0
		{
			// Hides the base BackColor to add designer attributes; the value lives in the base,
			// and ShouldSerializeBackColor and ResetBackColor are matched to it by name.
			get { return base.BackColor; }
			set
			{
				base.BackColor = value;
			}
		}

		bool ShouldSerializeEdgeWidth()
		{
			return PropertyShouldSerialize("EdgeWidth");
		}

		void ResetEdgeWidth()
		{
			PropertyReset("EdgeWidth");
		}

		/// <summary>
		/// Determines the width, in pixels, of the area reserved for the EdgeColor.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public int EdgeWidth // 3.0.2.0
		{
			get
			{
				return m_EdgeWidth;
			}
			set
			{
				PropertyUpdateDefault("EdgeWidth", value);
				if(EdgeWidth	!= value)
				{
					m_EdgeWidth = value; 
					DoPropertyChange(this, "EdgeWidth");
				}
			}
		}

		bool ShouldSerializeHandleWidth()
		{
			return PropertyShouldSerialize("HandleWidth");
		}

		void ResetHandleWidth()
		{
			PropertyReset("HandleWidth");
		}

		/// <summary>
		/// Determines the width of the handle.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public int HandleWidth // 3.0.2.0
		{
			get
			{
				return m_HandleWidth;
			}
			set
			{
				PropertyUpdateDefault("HandleWidth", value);
				if(HandleWidth	!= value)
				{
					m_HandleWidth = value; 
					DoPropertyChange(this, "HandleWidth");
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
		/// Determines the margin, in pixels, between the drawing area and the edge of the PointerSwitchPanel.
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

		void Draw(PaintArgs p, Rectangle r, float angle, bool focusShow, bool isDown)
		{
            Color colorEdge;
            Color colorBack;
            Color colorPointer;

			// When pressed, the edge, face and handle colours all get the same Lighten2 step.
			if(isDown == true)
			{
                colorEdge = iColors.Lighten2(EdgeColor);
                colorBack = iColors.Lighten2(BackColor);
                colorPointer = iColors.Lighten2(HandleColor);
			}
			else
			{
                colorEdge = EdgeColor;
                colorBack = BackColor;
                colorPointer = HandleColor;
			}

			int RadiusEdge;

			// The circle fits the shorter side less a Margin on each side: r 60 by 80 with Margin
			// 5 gives RadiusEdge 25, and EdgeWidth 4 leaves RadiusBack 21.
			if(r.Width < r.Height)
				RadiusEdge = (r.Width - (2 * Margin)) / 2;
			else
				RadiusEdge = (r.Height - (2 * Margin)) / 2;
			
			int RadiusBack = RadiusEdge - EdgeWidth;
			// This is the integer midpoint of r; for r at 0,0 sized 60 by 80, the centre is (30,
			// 40).
			Point CenterPoint = new Point((r.Left + r.Right) / 2, (r.Top + r.Bottom) / 2);

            iRectangle rDraw = new iRectangle(iDraw.GetRadiusRectangle(CenterPoint, RadiusEdge));
			Rectangle rDrawBack = iDraw.GetRadiusRectangle(CenterPoint, RadiusBack);

			// The disc is painted over the filled edge circle, so only a ring EdgeWidth wide keeps
			// the edge colour; the edge must be painted first.
			p.Graphics.FillEllipse(p.Graphics.Brush(colorEdge), rDraw.Rectangle);
			p.Graphics.FillEllipse(p.Graphics.Brush(colorBack), rDrawBack);

			// The unrotated handle is a strip HandleWidth wide spanning the disc's full diameter,
			// shifted 1 pixel right and down. With centre (30, 40), HandleWidth 8 and RadiusBack
			// 21, it is X 27, Y 20, 8 by 42 before being rotated by angle.
			Point[] pts = Math2.ToRotatedPoints((double) angle, new Rectangle(CenterPoint.X - (HandleWidth / 2) + 1, CenterPoint.Y - RadiusBack + 1, HandleWidth, 2 * RadiusBack));
			p.Graphics.FillPolygon(p.Graphics.Brush(colorPointer), pts);

            // Both the control's focus and focusShow are required; the rectangle is the edge
            // circle's bounds grown by 2 and shifted 1, drawn against the control's back colour.
            if (ControlBase.Focused)
            {
                if (focusShow)
                {
                    rDraw.Inflate(2, 2);
                    rDraw.Offset(1, 1);
                    p.Graphics.DrawFocusRectangle(rDraw.PenRectangle, ControlBase.BackColor); 
                }
            }
        }
	}
}
