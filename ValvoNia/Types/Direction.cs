namespace ValvoNia.Types
{
	/// <summary>
	/// Side of its scale a pointer shape stands on; it points toward the other side.
	/// </summary>
	public enum Direction
	{
		Left,
		Right
	}
}
