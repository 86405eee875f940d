namespace ValvoNia.Types
{
	/// <summary>
	/// Mark drawn beside each label of a discrete scale; None draws none.
	/// </summary>
	public enum MarkerStyleLabel
	{
		None,
		Dot
	}
}
