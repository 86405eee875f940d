namespace ValvoNia.Types
{
	/// <summary>
	/// Side of a linear scale on which the pointer or labels lie. Left and LeftOrTop are one direction, as are Right and RightOrBottom.
	/// </summary>
	public enum SideDirection
	{
		LeftOrTop,
		Left = LeftOrTop,
		RightOrBottom,
		Right = RightOrBottom
	}
}
