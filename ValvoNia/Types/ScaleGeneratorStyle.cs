namespace ValvoNia.Types
{
	/// <summary>
	/// How a scale chooses its major ticks.
	/// </summary>
	public enum ScaleGeneratorStyle
	{
		/// <summary>A round increment that leaves room for the labels.</summary>
		Auto,
		/// <summary>A fixed number of major ticks from Min to Max.</summary>
		FixedCount
	}
}
