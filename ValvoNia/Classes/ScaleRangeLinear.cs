using System.ComponentModel;

namespace ValvoNia.Classes
{
	/// <summary>
	/// A scale range laid along a straight line.
	/// </summary>
	[Description("")]
	public sealed class ScaleRangeLinear : ScaleRangeBase
	{
		public ScaleRangeLinear()
		{
			DoCreate();
		}

		/// <summary>
		/// The value percent of the way from Min to Max, percent given as a fraction (0 to 1).
		/// </summary>
		public double PercentToValue(double percent)
		{
			return Min + Span * percent;
		}
	}
}
