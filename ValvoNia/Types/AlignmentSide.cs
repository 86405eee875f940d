namespace ValvoNia.Types
{
	/// <summary>
	/// Side of its area a part is aligned to.
	/// </summary>
	public enum AlignmentSide
	{
		Left,
		Center,
		Right
	}
}
