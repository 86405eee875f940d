using System.ComponentModel;

namespace ValvoNia.Classes
{
	/// <summary>
	/// The value range of a scale: Min to Max = Min + Span, optionally reversed.
	/// </summary>
	[Description("")]
	public abstract class ScaleRangeBase : SubClassBase
	{
		double m_Min;
		double m_Span;
		bool m_Reverse;

		bool ShouldSerializeMin()
		{
			return PropertyShouldSerialize("Min");
		}

		void ResetMin()
		{
			PropertyReset("Min");
		}

		/// <summary>
		/// The lowest value of the scale.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public double Min
		{
			get { return m_Min; }
			set
			{
				PropertyUpdateDefault("Min", value);
				if (Min != value)
				{
					m_Min = value;
					DoPropertyChange(this, "Min");
				}
			}
		}

		bool ShouldSerializeSpan()
		{
			return PropertyShouldSerialize("Span");
		}

		void ResetSpan()
		{
			PropertyReset("Span");
		}

		/// <summary>
		/// Max less Min.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public double Span
		{
			get { return m_Span; }
			set
			{
				PropertyUpdateDefault("Span", value);
				if (Span != value)
				{
					m_Span = value;
					DoPropertyChange(this, "Span");
				}
			}
		}

		bool ShouldSerializeReverse()
		{
			return PropertyShouldSerialize("Reverse");
		}

		void ResetReverse()
		{
			PropertyReset("Reverse");
		}

		/// <summary>
		/// True to run the scale from Max to Min.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public bool Reverse
		{
			get { return m_Reverse; }
			set
			{
				PropertyUpdateDefault("Reverse", value);
				if (Reverse != value)
				{
					m_Reverse = value;
					DoPropertyChange(this, "Reverse");
				}
			}
		}

		/// <summary>
		/// Min + Span.
		/// </summary>
		[Browsable(false)]
		public double Max
		{
			get { return Min + Span; }
		}

		/// <summary>
		/// Where value lies along the scale, 0 at its start and 1 at its end (Reverse flips it).
		/// </summary>
		internal double ToFraction(double value)
		{
			double fraction = Span == 0 ? 0 : (value - Min) / Span;
			return Reverse ? 1 - fraction : fraction;
		}

		/// <summary>
		/// The value at fraction along the scale (the inverse of ToFraction).
		/// </summary>
		internal double FromFraction(double fraction)
		{
			return Min + (Reverse ? 1 - fraction : fraction) * Span;
		}
	}
}
