using System.ComponentModel;
using System.Drawing;
using ValvoNia.Interfaces;
using ValvoNia.Types;

namespace ValvoNia.Classes
{
	/// <summary>
	/// The round body of a knob: a face inside a bevelled edge EdgeWidth wide, in Color (Empty uses the control's BackColor).
	/// </summary>
	[Description("")]
	public sealed class KnobBody : SubClassBase, IKnobBody
	{
		int m_Radius;
		int m_EdgeWidth;
		KnobBodyStyle m_Style;

		public KnobBody()
		{
			DoCreate();
		}

		/// <summary>
		/// The radius of the face inside the edge.
		/// </summary>
		int IKnobBody.RadiusEdge
		{
			get { return Radius - EdgeWidth; }
		}

		/// <summary>
		/// Draws the edge and the face; a pressed knob's face is a shade darker.
		/// </summary>
		void IKnobBody.Draw(PaintArgs p, Point centerPoint, bool mouseDown)
		{
			Color color = Color;
			Rectangle r = iDraw.GetRadiusRectangle(centerPoint, Radius);
			BorderSpecial.DrawEllipse(p, r, BevelStyle.Raised, EdgeWidth, color);
			r.Inflate(-EdgeWidth, -EdgeWidth);
			if (r.Width <= 0)
				return;
			Color face = mouseDown ? iColors.Darken1(color) : color;
			if (Style == KnobBodyStyle.Raised)
				using (System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(r, iColors.Lighten2(face), iColors.Darken1(face), 45f))
					p.Graphics.FillEllipse(brush, r);
			else
				p.Graphics.FillEllipse(p.Graphics.Brush(face), r);
		}

		bool ShouldSerializeRadius()
		{
			return PropertyShouldSerialize("Radius");
		}

		void ResetRadius()
		{
			PropertyReset("Radius");
		}

		/// <summary>
		/// The body radius in pixels.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public int Radius
		{
			get { return m_Radius; }
			set
			{
				PropertyUpdateDefault("Radius", value);
				if (Radius != value)
				{
					m_Radius = value;
					DoPropertyChange(this, "Radius");
				}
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
		/// The width of the bevelled edge.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public int EdgeWidth
		{
			get { return m_EdgeWidth; }
			set
			{
				PropertyUpdateDefault("EdgeWidth", value);
				if (EdgeWidth != value)
				{
					m_EdgeWidth = value;
					DoPropertyChange(this, "EdgeWidth");
				}
			}
		}

		bool ShouldSerializeStyle()
		{
			return PropertyShouldSerialize("Style");
		}

		void ResetStyle()
		{
			PropertyReset("Style");
		}

		/// <summary>
		/// Raised shades the face as a dome; RaisedEdge keeps it flat inside a raised edge.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public KnobBodyStyle Style
		{
			get { return m_Style; }
			set
			{
				PropertyUpdateDefault("Style", value);
				if (Style != value)
				{
					m_Style = value;
					DoPropertyChange(this, "Style");
				}
			}
		}
	}
}
