namespace ValvoNia.Types
{
	/// <summary>
	/// Look of a bevel; Lowered and Sunken are one style.
	/// </summary>
	public enum BevelStyle
	{
		Raised,
		Sunken,
		Lowered = Sunken
	}
}
