namespace ValvoNia.Types
{
	/// <summary>
	/// How keyboard and wheel step sizes are read: Absolute in value units, Percent of the scale span.
	/// </summary>
	public enum UIStepSizeStyle
	{
		Absolute,
		Percent
	}
}
