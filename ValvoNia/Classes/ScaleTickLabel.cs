using System.ComponentModel;
using System.Drawing;

namespace ValvoNia.Classes
{
	/// <summary>
	/// A kind of scale tick that can carry a label.
	/// </summary>
	[Description("")]
	public sealed class ScaleTickLabel : ScaleTickBase
	{
		Font m_Font;
		Color m_ForeColor;
		bool m_TextVisible;
		int m_TextMargin;

		bool ShouldSerializeFont()
		{
			return PropertyShouldSerialize("Font");
		}

		void ResetFont()
		{
			PropertyReset("Font");
		}

		/// <summary>
		/// The label font; null uses the control's font.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public Font Font
		{
			get { return m_Font; }
			set
			{
				PropertyUpdateDefault("Font", value);
				if (Font != value)
				{
					m_Font = value;
					DoPropertyChange(this, "Font");
				}
			}
		}

		bool ShouldSerializeForeColor()
		{
			return PropertyShouldSerialize("ForeColor");
		}

		void ResetForeColor()
		{
			PropertyReset("ForeColor");
		}

		/// <summary>
		/// The label colour; Empty uses the control's ForeColor.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public Color ForeColor
		{
			get { return m_ForeColor; }
			set
			{
				PropertyUpdateDefault("ForeColor", value);
				if (ForeColor != value)
				{
					m_ForeColor = value;
					DoPropertyChange(this, "ForeColor");
				}
			}
		}

		bool ShouldSerializeTextVisible()
		{
			return PropertyShouldSerialize("TextVisible");
		}

		void ResetTextVisible()
		{
			PropertyReset("TextVisible");
		}

		/// <summary>
		/// True to draw the labels.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public bool TextVisible
		{
			get { return m_TextVisible; }
			set
			{
				PropertyUpdateDefault("TextVisible", value);
				if (TextVisible != value)
				{
					m_TextVisible = value;
					DoPropertyChange(this, "TextVisible");
				}
			}
		}

		bool ShouldSerializeTextMargin()
		{
			return PropertyShouldSerialize("TextMargin");
		}

		void ResetTextMargin()
		{
			PropertyReset("TextMargin");
		}

		/// <summary>
		/// Pixels between the tick band and the label.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public int TextMargin
		{
			get { return m_TextMargin; }
			set
			{
				PropertyUpdateDefault("TextMargin", value);
				if (TextMargin != value)
				{
					m_TextMargin = value;
					DoPropertyChange(this, "TextMargin");
				}
			}
		}
	}
}
