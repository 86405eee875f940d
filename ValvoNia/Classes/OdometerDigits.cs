using System.ComponentModel;
using System.Drawing;

namespace ValvoNia.Classes
{
	/// <summary>
	/// The odometer's wheels: Count is the number of all cells, the tenths included, and
	/// BorderColor the colour of the lines around and between them.
	/// </summary>
	[Description("Digit wheels")]
	public sealed class OdometerDigits : OdometerPart
	{
		Color m_BorderColor;

		public OdometerDigits()
		{
			DoCreate();
		}

		bool ShouldSerializeBorderColor()
		{
			return PropertyShouldSerialize("BorderColor");
		}

		void ResetBorderColor()
		{
			PropertyReset("BorderColor");
		}

		/// <summary>
		/// The colour of the lines around and between the cells.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public Color BorderColor
		{
			get { return m_BorderColor; }
			set
			{
				PropertyUpdateDefault("BorderColor", value);
				if (BorderColor != value)
				{
					m_BorderColor = value;
					DoPropertyChange(this, "BorderColor");
				}
			}
		}
	}
}
