using System.ComponentModel;
using ValvoNia.Types;

namespace ValvoNia.Classes
{
	/// <summary>
	/// How the mouse, wheel and keys turn a switch panel.
	/// </summary>
	[Description("")]
	public sealed class UIControlSwitchPanel : UIControlBase
	{
		MouseControlStyleSwitchPanel m_MouseControlStyle;

		public UIControlSwitchPanel()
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
		/// Whether a click on a label, a drag of the knob, or both set the position.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public MouseControlStyleSwitchPanel MouseControlStyle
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
