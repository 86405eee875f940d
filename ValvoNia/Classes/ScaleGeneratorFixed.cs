using System;
using System.ComponentModel;

namespace ValvoNia.Classes
{
	/// <summary>
	/// Lays MajorCount major ticks evenly from Min to Max.
	/// </summary>
	[Description("")]
	public sealed class ScaleGeneratorFixed : ScaleGeneratorBase
	{
		int m_MajorCount;

		public ScaleGeneratorFixed()
		{
			DoCreate();
		}

		bool ShouldSerializeMajorCount()
		{
			return PropertyShouldSerialize("MajorCount");
		}

		void ResetMajorCount()
		{
			PropertyReset("MajorCount");
		}

		/// <summary>
		/// The number of major ticks, both ends included.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public int MajorCount
		{
			get { return m_MajorCount; }
			set
			{
				PropertyUpdateDefault("MajorCount", value);
				if (MajorCount != value)
				{
					m_MajorCount = value;
					DoPropertyChange(this, "MajorCount");
				}
			}
		}

		internal override double GetIncrement(double span, double length, double labelSize)
		{
			return Math.Abs(span) / Math.Max(1, MajorCount - 1);
		}

		internal override double GetFirstMajor(double min, double increment, double reference)
		{
			return min;
		}
	}
}
