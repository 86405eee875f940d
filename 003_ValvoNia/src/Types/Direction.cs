namespace ValvoNia.Types
{
	/// <summary>
	/// Way a shape points.
	/// </summary>
	public enum Direction
	{
		Left,
		Right
	}
}
