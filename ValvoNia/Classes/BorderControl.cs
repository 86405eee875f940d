using System.ComponentModel;
using System.Drawing;
using ValvoNia.Types;

namespace ValvoNia.Classes
{
	/// <summary>
	/// The border that ControlBase draws around a control's client area.
	/// </summary>
	[Description("Border properties")]
	public sealed class BorderControl : SubClassBase
	{
		BorderStyleControl m_Style;
		int m_ThicknessDesired;

		public BorderControl()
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
		/// The look of the border; None draws nothing and takes no space.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public BorderStyleControl Style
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

		bool ShouldSerializeThicknessDesired()
		{
			return PropertyShouldSerialize("ThicknessDesired");
		}

		void ResetThicknessDesired()
		{
			PropertyReset("ThicknessDesired");
		}

		/// <summary>
		/// The width of the border in pixels, when a style is set.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public int ThicknessDesired
		{
			get { return m_ThicknessDesired; }
			set
			{
				PropertyUpdateDefault("ThicknessDesired", value);
				if (ThicknessDesired != value)
				{
					m_ThicknessDesired = value;
					DoPropertyChange(this, "ThicknessDesired");
				}
			}
		}

		/// <summary>
		/// The width the border takes: 0 for None, else ThicknessDesired.
		/// </summary>
		[Browsable(false)]
		public int Thickness
		{
			get { return Style == BorderStyleControl.None ? 0 : System.Math.Max(0, ThicknessDesired); }
		}

		/// <summary>
		/// Draws the border inside r: FlatBorder3D is sunken, RaisedOuter raised, and StandardTube
		/// a sunken outer half around a raised inner half.
		/// </summary>
		internal void Draw(Graphics g, Rectangle r)
		{
			int thickness = Thickness;
			if (thickness == 0)
				return;
			Color light = SystemColors.ControlLightLight;
			Color dark = SystemColors.ControlDarkDark;
			for (int i = 0; i < thickness; i++)
			{
				bool raised = Style == BorderStyleControl.RaisedOuter ||
					(Style == BorderStyleControl.StandardTube && i >= thickness / 2);
				BorderSimple.DrawFrame(g, Rectangle.Inflate(r, -i, -i), raised ? light : dark, raised ? dark : light, null);
			}
		}
	}
}
