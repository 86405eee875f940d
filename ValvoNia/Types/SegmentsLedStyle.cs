namespace ValvoNia.Types
{
	/// <summary>
	/// Shape of an LED segment.
	/// </summary>
	public enum SegmentsLedStyle
	{
		Square
	}
}
