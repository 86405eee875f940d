namespace ValvoNia.Types
{
	/// <summary>
	/// Where a scale tick lies across the tick band. Inner, Inward and Inside are one placement (the edge nearest the centre or the reference edge); Outer and OutsideLowRight are the far edge.
	/// </summary>
	public enum AlignmentStyle
	{
		Inner,
		Inward = Inner,
		Inside = Inner,
		Centre,
		Outer,
		OutsideLowRight = Outer
	}
}
