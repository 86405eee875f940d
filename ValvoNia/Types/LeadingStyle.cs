namespace ValvoNia.Types
{
	/// <summary>
	/// Character that pads a number to its fixed length. Space and SpaceLeading are one style.
	/// </summary>
	public enum LeadingStyle
	{
		Zero,
		Space,
		SpaceLeading = Space
	}
}
