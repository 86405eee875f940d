using System.ComponentModel;
using ValvoNia.Types;

namespace ValvoNia.Classes
{
	/// <summary>
	/// How the mouse, wheel and keys move a slider.
	/// </summary>
	[Description("")]
	public sealed class UIControlSlider : UIControlStepBase
	{
		MouseControlStyleSlider m_MouseControlStyle;

		public UIControlSlider()
		{
			DoCreate();
		}

		bool ShouldSerializeMouseControlStyle()
		{
			return PropertyShouldSerialize("MouseControlStyle");
		}

		void ResetMouseControlStyle()
		{
			PropertyReset("MouseControlStyle");
		}

		/// <summary>
		/// How the mouse moves the pointer.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public MouseControlStyleSlider MouseControlStyle
		{
			get { return m_MouseControlStyle; }
			set
			{
				PropertyUpdateDefault("MouseControlStyle", value);
				if (MouseControlStyle != value)
				{
					m_MouseControlStyle = value;
					DoPropertyChange(this, "MouseControlStyle");
				}
			}
		}
	}
}
