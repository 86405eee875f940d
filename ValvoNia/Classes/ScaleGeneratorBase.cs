using System;
using System.ComponentModel;

namespace ValvoNia.Classes
{
	/// <summary>
	/// Chooses the major ticks of a scale; MinorCount minor ticks lie between two majors.
	/// </summary>
	[Description("")]
	public abstract class ScaleGeneratorBase : SubClassBase
	{
		int m_MinorCount;
		bool m_MidIncluded;

		bool ShouldSerializeMinorCount()
		{
			return PropertyShouldSerialize("MinorCount");
		}

		void ResetMinorCount()
		{
			PropertyReset("MinorCount");
		}

		/// <summary>
		/// Minor ticks between two major ticks.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public int MinorCount
		{
			get { return m_MinorCount; }
			set
			{
				PropertyUpdateDefault("MinorCount", value);
				if (MinorCount != value)
				{
					m_MinorCount = value;
					DoPropertyChange(this, "MinorCount");
				}
			}
		}

		bool ShouldSerializeMidIncluded()
		{
			return PropertyShouldSerialize("MidIncluded");
		}

		void ResetMidIncluded()
		{
			PropertyReset("MidIncluded");
		}

		/// <summary>
		/// True to draw the middle minor tick (when there is one) as a mid tick.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public bool MidIncluded
		{
			get { return m_MidIncluded; }
			set
			{
				PropertyUpdateDefault("MidIncluded", value);
				if (MidIncluded != value)
				{
					m_MidIncluded = value;
					DoPropertyChange(this, "MidIncluded");
				}
			}
		}

		/// <summary>
		/// The step between major ticks for a range of span drawn over length pixels with labels
		/// labelSize pixels long along the scale.
		/// </summary>
		internal abstract double GetIncrement(double span, double length, double labelSize);

		/// <summary>
		/// The first major tick at or above min.
		/// </summary>
		internal abstract double GetFirstMajor(double min, double increment, double reference);
	}
}
