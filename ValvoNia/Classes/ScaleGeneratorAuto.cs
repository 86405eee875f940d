/*
 * Picks the step and the first position of the major ticks: GetIncrement returns DesiredIncrement
 * when it is set, and otherwise a 1, 2 or 5 step fitted to how many labels the length can hold.
 * GetFirstMajor then places the first tick on that step, counted from the reference.
 */
using System;
using System.ComponentModel;

namespace ValvoNia.Classes
{
	/// <summary>
	/// Chooses a round increment (1, 2 or 5 times a power of ten) that leaves room for the labels.
	/// </summary>
	[Description("")]
	public sealed class ScaleGeneratorAuto : ScaleGeneratorBase
	{
		double m_DesiredIncrement;
		double m_MinTextSpacing;

		public ScaleGeneratorAuto()
		{
			DoCreate();
		}

		bool ShouldSerializeDesiredIncrement()
		{
			return PropertyShouldSerialize("DesiredIncrement");
		}

		void ResetDesiredIncrement()
		{
			PropertyReset("DesiredIncrement");
		}

		/// <summary>
		/// The increment to use; 0 chooses one.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public double DesiredIncrement
		{
			get { return m_DesiredIncrement; }
			set
			{
				PropertyUpdateDefault("DesiredIncrement", value);
				if (DesiredIncrement != value)
				{
					m_DesiredIncrement = value;
					DoPropertyChange(this, "DesiredIncrement");
				}
			}
		}

		bool ShouldSerializeMinTextSpacing()
		{
			return PropertyShouldSerialize("MinTextSpacing");
		}

		void ResetMinTextSpacing()
		{
			PropertyReset("MinTextSpacing");
		}

		/// <summary>
		/// Pixels kept free between two labels.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public double MinTextSpacing
		{
			get { return m_MinTextSpacing; }
			set
			{
				PropertyUpdateDefault("MinTextSpacing", value);
				if (MinTextSpacing != value)
				{
					m_MinTextSpacing = value;
					DoPropertyChange(this, "MinTextSpacing");
				}
			}
		}

		internal override double GetIncrement(double span, double length, double labelSize)
		{
			span = Math.Abs(span);
			// A zero span returns 1, so the division below never sees a zero count.
			if (DesiredIncrement > 0 || span == 0)
				return DesiredIncrement > 0 ? DesiredIncrement : 1;
			// At most this many labels fit, never fewer than one; for example length 200,
			// labelSize 30 and spacing 10 give 5.
			double maxCount = Math.Max(1, Math.Floor(length / Math.Max(1, labelSize + MinTextSpacing)));
			double raw = span / maxCount;
			// With span 100 and 5 labels, raw is 20 and power is 10; step 2 gives 20. The 1e-9
			// tolerance keeps rounding error from pushing the choice up to the next step.
			double power = Math.Pow(10, Math.Floor(Math.Log10(raw)));
			foreach (double step in new double[] { 1, 2, 5, 10 })
				if (step * power >= raw * (1 - 1e-9))
					return step * power;
			return 10 * power;
		}

		internal override double GetFirstMajor(double min, double increment, double reference)
		{
			// Rounds up to the next multiple of increment from reference; min 3, increment 5,
			// reference 0 gives 5, while a min already on a multiple stays put because of the
			// 1e-9.
			return reference + Math.Ceiling((min - reference) / increment - 1e-9) * increment;
		}
	}
}
