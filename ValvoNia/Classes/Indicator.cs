using System.ComponentModel;
using System.Drawing;

namespace ValvoNia.Classes
{
	/// <summary>
	/// The small light on a slider pointer: one colour while the pointer is pressed, another while not.
	/// </summary>
	[Description("")]
	public sealed class Indicator : SubClassBase
	{
		Color m_ColorActive;
		Color m_ColorInactive;
		bool m_ColorInactiveAuto;

		public Indicator()
		{
			DoCreate();
		}

		bool ShouldSerializeColorActive()
		{
			return PropertyShouldSerialize("ColorActive");
		}

		void ResetColorActive()
		{
			PropertyReset("ColorActive");
		}

		/// <summary>
		/// The colour while the pointer is pressed.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public Color ColorActive
		{
			get { return m_ColorActive; }
			set
			{
				PropertyUpdateDefault("ColorActive", value);
				if (ColorActive != value)
				{
					m_ColorActive = value;
					DoPropertyChange(this, "ColorActive");
				}
			}
		}

		bool ShouldSerializeColorInactive()
		{
			return PropertyShouldSerialize("ColorInactive");
		}

		void ResetColorInactive()
		{
			PropertyReset("ColorInactive");
		}

		/// <summary>
		/// The colour while the pointer is not pressed, unless ColorInactiveAuto is set.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public Color ColorInactive
		{
			get { return m_ColorInactive; }
			set
			{
				PropertyUpdateDefault("ColorInactive", value);
				if (ColorInactive != value)
				{
					m_ColorInactive = value;
					DoPropertyChange(this, "ColorInactive");
				}
			}
		}

		bool ShouldSerializeColorInactiveAuto()
		{
			return PropertyShouldSerialize("ColorInactiveAuto");
		}

		void ResetColorInactiveAuto()
		{
			PropertyReset("ColorInactiveAuto");
		}

		/// <summary>
		/// Shows a dim tone of ColorActive instead of ColorInactive while not pressed.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public bool ColorInactiveAuto
		{
			get { return m_ColorInactiveAuto; }
			set
			{
				PropertyUpdateDefault("ColorInactiveAuto", value);
				if (ColorInactiveAuto != value)
				{
					m_ColorInactiveAuto = value;
					DoPropertyChange(this, "ColorInactiveAuto");
				}
			}
		}

		/// <summary>
		/// The colour for the pointer's state: pressed (active) or not.
		/// </summary>
		public Color GetStateColor(bool active)
		{
			if (active)
				return ColorActive;
			return ColorInactiveAuto ? iColors.ToOffColor(ColorActive) : ColorInactive;
		}
	}
}
