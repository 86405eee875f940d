using System.ComponentModel;
using System.Drawing;

namespace ValvoNia.Classes
{
	/// <summary>
	/// Alignment of text along one axis, with a margin in widths of the digit 0 kept free on the
	/// side the text is aligned to (a centred text has no such side).
	/// </summary>
	[Description("")]
	public sealed class TextAlignment : SubClassBase
	{
		StringAlignment m_Style;
		double m_Margin;

		public TextAlignment()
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
		/// Near, Center or Far.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public StringAlignment Style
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

		bool ShouldSerializeMargin()
		{
			return PropertyShouldSerialize("Margin");
		}

		void ResetMargin()
		{
			PropertyReset("Margin");
		}

		/// <summary>
		/// The margin, in widths of the digit 0.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public double Margin
		{
			get { return m_Margin; }
			set
			{
				PropertyUpdateDefault("Margin", value);
				if (Margin != value)
				{
					m_Margin = value;
					DoPropertyChange(this, "Margin");
				}
			}
		}
	}
}
