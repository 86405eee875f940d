using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValvoNia.Types;

namespace ValvoNia.Classes
{
	/// <summary>
	/// The mark drawn beside each label of a discrete scale, in Color with a bevelled rim.
	/// </summary>
	[Description("")]
	public sealed class MarkerLabel : SubClassBase
	{
		MarkerStyleLabel m_Style;
		int m_Size;
		BevelStyle m_BevelStyle;

		public MarkerLabel()
		{
			DoCreate();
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
		/// The shape of the mark; None draws nothing.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public MarkerStyleLabel Style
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

		bool ShouldSerializeSize()
		{
			return PropertyShouldSerialize("Size");
		}

		void ResetSize()
		{
			PropertyReset("Size");
		}

		/// <summary>
		/// The radius, in pixels, of the mark.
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

		bool ShouldSerializeBevelStyle()
		{
			return PropertyShouldSerialize("BevelStyle");
		}

		void ResetBevelStyle()
		{
			PropertyReset("BevelStyle");
		}

		/// <summary>
		/// Whether the rim looks raised or pressed in.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public BevelStyle BevelStyle
		{
			get { return m_BevelStyle; }
			set
			{
				PropertyUpdateDefault("BevelStyle", value);
				if (BevelStyle != value)
				{
					m_BevelStyle = value;
					DoPropertyChange(this, "BevelStyle");
				}
			}
		}

		/// <summary>
		/// Draws the mark around center; its rim is shaded from backColor.
		/// </summary>
		public void Draw(PaintArgs p, Point center, Color backColor)
		{
			if (Style == MarkerStyleLabel.None)
				return;
			p.Graphics.FillCircle(center, Size, Color);
			Rectangle r = iDraw.GetRadiusRectangle(center, Size);
			bool raised = BevelStyle == BevelStyle.Raised;
			using (Pen light = p.Graphics.Pen(ControlPaint.LightLight(backColor)))
			using (Pen dark = p.Graphics.Pen(ControlPaint.DarkDark(backColor)))
			{
				// GDI+ arcs start at the positive x axis and run clockwise: 135 to 315 is the top left half.
				p.Graphics.Graphics.DrawArc(raised ? light : dark, r, 135, 180);
				p.Graphics.Graphics.DrawArc(raised ? dark : light, r, 315, 180);
			}
		}
	}
}
