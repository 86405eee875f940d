using System.ComponentModel;
using ValvoNia.Types;

namespace ValvoNia.Classes
{
	/// <summary>
	/// How the mouse, wheel and keys move a slider.
	/// </summary>
	[Description("")]
	public sealed class UIControlSlider : UIControlBase
	{
		MouseControlStyleSlider m_MouseControlStyle;
		double m_StepSizeArrow;
		double m_StepSizePage;
		double m_StepSizeWheel;
		UIStepSizeStyle m_StepSizeStyle;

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

		bool ShouldSerializeStepSizeArrow()
		{
			return PropertyShouldSerialize("StepSizeArrow");
		}

		void ResetStepSizeArrow()
		{
			PropertyReset("StepSizeArrow");
		}

		/// <summary>
		/// The step of an arrow key.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public double StepSizeArrow
		{
			get { return m_StepSizeArrow; }
			set
			{
				PropertyUpdateDefault("StepSizeArrow", value);
				if (StepSizeArrow != value)
				{
					m_StepSizeArrow = value;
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
		/// The step of a page key.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public double StepSizePage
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
		/// The step of a wheel notch.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public double StepSizeWheel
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

		bool ShouldSerializeStepSizeStyle()
		{
			return PropertyShouldSerialize("StepSizeStyle");
		}

		void ResetStepSizeStyle()
		{
			PropertyReset("StepSizeStyle");
		}

		/// <summary>
		/// Whether the steps are values or percents of the span.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public UIStepSizeStyle StepSizeStyle
		{
			get { return m_StepSizeStyle; }
			set
			{
				PropertyUpdateDefault("StepSizeStyle", value);
				if (StepSizeStyle != value)
				{
					m_StepSizeStyle = value;
					DoPropertyChange(this, "StepSizeStyle");
				}
			}
		}
	}
}
