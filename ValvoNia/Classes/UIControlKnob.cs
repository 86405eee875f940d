using System.ComponentModel;
using ValvoNia.Types;

namespace ValvoNia.Classes
{
	/// <summary>
	/// How the user turns a knob: mouse style and the keyboard and wheel steps.
	/// </summary>
	[Description("")]
	public sealed class UIControlKnob : UIControlStepBase
	{
		MouseControlStyleKnob m_MouseControlStyle;

		public UIControlKnob()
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
		/// Whether a press jumps to the mouse or a drag turns the knob.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public MouseControlStyleKnob MouseControlStyle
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
