using System;
using System.ComponentModel;
using ValvoNia.Interfaces;

namespace ValvoNia.Classes
{
	/// <summary>
	/// A scale range laid on an arc from AngleMin, sweeping AngleSpan degrees clockwise.
	/// </summary>
	[Description("")]
	public sealed class ScaleRangeAngular : ScaleRangeBase, IScaleRangeAngular
	{
		double m_AngleMin;
		double m_AngleSpan;

		public ScaleRangeAngular()
		{
			DoCreate();
		}

		bool ShouldSerializeAngleMin()
		{
			return PropertyShouldSerialize("AngleMin");
		}

		void ResetAngleMin()
		{
			PropertyReset("AngleMin");
		}

		/// <summary>
		/// The angle of the scale's start (0 up, clockwise).
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public double AngleMin
		{
			get { return m_AngleMin; }
			set
			{
				PropertyUpdateDefault("AngleMin", value);
				if (AngleMin != value)
				{
					m_AngleMin = value;
					DoPropertyChange(this, "AngleMin");
				}
			}
		}

		bool ShouldSerializeAngleSpan()
		{
			return PropertyShouldSerialize("AngleSpan");
		}

		void ResetAngleSpan()
		{
			PropertyReset("AngleSpan");
		}

		/// <summary>
		/// The sweep of the scale in degrees.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public double AngleSpan
		{
			get { return m_AngleSpan; }
			set
			{
				PropertyUpdateDefault("AngleSpan", value);
				if (AngleSpan != value)
				{
					m_AngleSpan = value;
					DoPropertyChange(this, "AngleSpan");
				}
			}
		}

		/// <summary>
		/// The angle of value: AngleMin at the start, AngleMin + AngleSpan at the end.
		/// </summary>
		public double ValueToAngle(double value)
		{
			return AngleMin + ToFraction(value) * AngleSpan;
		}

		/// <summary>
		/// The value at angle (the inverse of ValueToAngle). An angle in the gap outside the sweep
		/// is taken from the nearer end, so it gives a value just past that end.
		/// </summary>
		public double AngleToValue(double angle)
		{
			if (AngleSpan == 0)
				return Min;
			double sweep = Math.Abs(AngleSpan);
			double offset = (angle - AngleMin) * Math.Sign(AngleSpan);
			offset -= 360.0 * Math.Floor(offset / 360.0);
			if (sweep < 360 && offset > sweep + (360 - sweep) / 2)
				offset -= 360;
			return FromFraction(offset / sweep);
		}
	}
}
