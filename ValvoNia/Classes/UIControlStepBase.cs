using System.ComponentModel;
using ValvoNia.Types;

namespace ValvoNia.Classes
{
	/// <summary>
	/// The keyboard and wheel steps of the controls that move a value along a scale (Knob,
	/// Slider), in value units or percent of the span.
	/// </summary>
	public abstract class UIControlStepBase : UIControlBase
	{
		double m_StepSizeArrow;
		double m_StepSizePage;
		double m_StepSizeWheel;
		UIStepSizeStyle m_StepSizeStyle;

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
		/// The step of one wheel notch.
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
		/// Whether the steps are in value units or percent of the span.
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
