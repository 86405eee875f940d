namespace ValvoNia.Types
{
	/// <summary>
	/// Width of a bevel: one, two or three pixel rings.
	/// </summary>
	public enum BevelThickness
	{
		Thin,
		Medium,
		Thick
	}
}
