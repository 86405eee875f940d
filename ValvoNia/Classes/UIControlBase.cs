using System.ComponentModel;

namespace ValvoNia.Classes
{
	/// <summary>
	/// The user-interface switches shared by the interactive controls.
	/// </summary>
	public abstract class UIControlBase : SubClassBase
	{
		bool m_KeyboardEnabled;
		bool m_FocusRectangleShow;
		bool m_MouseWheelEnabled;

		bool ShouldSerializeKeyboardEnabled()
		{
			return PropertyShouldSerialize("KeyboardEnabled");
		}

		void ResetKeyboardEnabled()
		{
			PropertyReset("KeyboardEnabled");
		}

		/// <summary>
		/// Lets the keys move the control.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public bool KeyboardEnabled
		{
			get { return m_KeyboardEnabled; }
			set
			{
				PropertyUpdateDefault("KeyboardEnabled", value);
				if (KeyboardEnabled != value)
				{
					m_KeyboardEnabled = value;
					DoPropertyChange(this, "KeyboardEnabled");
				}
			}
		}

		bool ShouldSerializeFocusRectangleShow()
		{
			return PropertyShouldSerialize("FocusRectangleShow");
		}

		void ResetFocusRectangleShow()
		{
			PropertyReset("FocusRectangleShow");
		}

		/// <summary>
		/// Draws the focus outline while the control has the focus.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public bool FocusRectangleShow
		{
			get { return m_FocusRectangleShow; }
			set
			{
				PropertyUpdateDefault("FocusRectangleShow", value);
				if (FocusRectangleShow != value)
				{
					m_FocusRectangleShow = value;
					DoPropertyChange(this, "FocusRectangleShow");
				}
			}
		}

		bool ShouldSerializeMouseWheelEnabled()
		{
			return PropertyShouldSerialize("MouseWheelEnabled");
		}

		void ResetMouseWheelEnabled()
		{
			PropertyReset("MouseWheelEnabled");
		}

		/// <summary>
		/// Lets the mouse wheel move the control.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public bool MouseWheelEnabled
		{
			get { return m_MouseWheelEnabled; }
			set
			{
				PropertyUpdateDefault("MouseWheelEnabled", value);
				if (MouseWheelEnabled != value)
				{
					m_MouseWheelEnabled = value;
					DoPropertyChange(this, "MouseWheelEnabled");
				}
			}
		}
	}
}
