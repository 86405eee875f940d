using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValvoNia.Interfaces;
using ValvoNia.Types;

namespace ValvoNia.Classes
{
	/// <summary>
	/// A bevelled frame, raised or sunken, of one to three pixel rings.
	/// </summary>
	[Description("")]
	public sealed class Bevel : SubClassBase, IBevel
	{
		BevelStyle m_Style;
		BevelThickness m_Thickness;
		bool m_Visible;

		public Bevel()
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
		/// Raised (lit at the top left) or sunken.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public BevelStyle Style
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

		bool ShouldSerializeThickness()
		{
			return PropertyShouldSerialize("Thickness");
		}

		void ResetThickness()
		{
			PropertyReset("Thickness");
		}

		/// <summary>
		/// The number of pixel rings.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public BevelThickness Thickness
		{
			get { return m_Thickness; }
			set
			{
				PropertyUpdateDefault("Thickness", value);
				if (Thickness != value)
				{
					m_Thickness = value;
					DoPropertyChange(this, "Thickness");
				}
			}
		}

		bool ShouldSerializeVisible()
		{
			return PropertyShouldSerialize("Visible");
		}

		void ResetVisible()
		{
			PropertyReset("Visible");
		}

		/// <summary>
		/// Draws the bevel; when false nothing is drawn.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public bool Visible
		{
			get { return m_Visible; }
			set
			{
				PropertyUpdateDefault("Visible", value);
				if (Visible != value)
				{
					m_Visible = value;
					DoPropertyChange(this, "Visible");
				}
			}
		}

		/// <summary>
		/// Draws the bevel inside r in shades of backColor; the ends across orientation stay open,
		/// so a vertical bevel is a pair of side edges.
		/// </summary>
		void IBevel.Draw(PaintArgs p, Rectangle r, Color backColor, Orientation orientation)
		{
			if (!Visible)
				return;
			Color light = ControlPaint.LightLight(backColor);
			Color dark = ControlPaint.DarkDark(backColor);
			bool raised = Style == BevelStyle.Raised;
			for (int i = 0; i <= (int)Thickness; i++)
				BorderSimple.DrawFrame(p.Graphics.Graphics, Rectangle.Inflate(r, -i, -i), raised ? light : dark, raised ? dark : light, orientation);
		}
	}
}
