namespace ValvoNia.Interfaces
{
	/// <summary>
	/// Maps values to angles (degrees, 0 straight up, growing clockwise) and back.
	/// </summary>
	public interface IScaleRangeAngular
	{
		double AngleMin { get; }
		double AngleSpan { get; }
		double ValueToAngle(double value);
		double AngleToValue(double angle);
	}
}
