/*
 * Holds a switch slider's input settings as designer properties: the mouse style, and how many
 * positions an arrow key, a page key and a wheel notch move. It derives straight from
 * UIControlBase, not UIControlStepBase, so its steps are whole ints with no percent style. Each
 * setter passes the value to PropertyUpdateDefault first, then stores it and calls
 * DoPropertyChange only if it differs.
 */
using System.ComponentModel;
using ValvoNia.Types;

namespace ValvoNia.Classes
{
	/// <summary>
	/// How the mouse, wheel and keys move a switch slider, in positions.
	/// </summary>
	[Description("")]
	public sealed class UIControlSwitchSlider : UIControlBase
	{
		/// <summary>
		/// Only the property setters below write these fields; the getters return them unchanged.
		/// </summary>
		MouseControlStyleSwitchSlider m_MouseControlStyle;
		int m_StepSizeArrow;
		int m_StepSizePage;
		int m_StepSizeWheel;

		public UIControlSwitchSlider()
		{
			DoCreate();
		}

		/// <summary>
		/// The designer and serializer find ShouldSerializeX and ResetX by name through reflection,
		/// and the string passed on must match the property's name exactly.
		/// </summary>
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
		public MouseControlStyleSwitchSlider MouseControlStyle
		{
			get { return m_MouseControlStyle; }
			set
			{
				// This runs before the equality test, so assigning the current value still reaches
				// PropertyUpdateDefault.
				PropertyUpdateDefault("MouseControlStyle", value);
				// Setting 2 when the value is already 2 skips the store and DoPropertyChange.
				if (MouseControlStyle != value)
				{
					m_MouseControlStyle = value;
					DoPropertyChange(this, "MouseControlStyle");
				}
			}
		}

		bool ShouldSerializeStepSizeArrow()
		{
			return PropertyShouldSerialize("StepSizeArrow");
		}

		void ResetStepSizeArrow()
		{
			PropertyReset("StepSizeArrow");
		}

		/// <summary>
		/// The positions an arrow key moves.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public int StepSizeArrow
		{
			get { return m_StepSizeArrow; }
			set
			{
				// As with MouseControlStyle, the default is updated before the change check.
				PropertyUpdateDefault("StepSizeArrow", value);
				if (StepSizeArrow != value)
				{
					m_StepSizeArrow = value;
					// This is raised only after the new value is stored, so a listener reading
					// StepSizeArrow sees the new count.
					DoPropertyChange(this, "StepSizeArrow");
				}
			}
		}

		bool ShouldSerializeStepSizePage()
		{
			return PropertyShouldSerialize("StepSizePage");
		}

		void ResetStepSizePage()
		{
			PropertyReset("StepSizePage");
		}

		/// <summary>
		/// The positions a page key moves.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public int StepSizePage
		{
			get { return m_StepSizePage; }
			set
			{
				PropertyUpdateDefault("StepSizePage", value);
				if (StepSizePage != value)
				{
					m_StepSizePage = value;
					DoPropertyChange(this, "StepSizePage");
				}
			}
		}

		bool ShouldSerializeStepSizeWheel()
		{
			return PropertyShouldSerialize("StepSizeWheel");
		}

		void ResetStepSizeWheel()
		{
			PropertyReset("StepSizeWheel");
		}

		/// <summary>
		/// The positions a wheel notch moves.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public int StepSizeWheel
		{
			get { return m_StepSizeWheel; }
			set
			{
				PropertyUpdateDefault("StepSizeWheel", value);
				if (StepSizeWheel != value)
				{
					m_StepSizeWheel = value;
					DoPropertyChange(this, "StepSizeWheel");
				}
			}
		}
	}
}
