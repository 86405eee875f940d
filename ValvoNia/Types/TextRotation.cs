namespace ValvoNia.Types
{
	/// <summary>
	/// How the labels of a vertical linear scale are turned.
	/// </summary>
	public enum TextRotation
	{
		/// <summary>Upright text.</summary>
		Automatic,
		/// <summary>Text turned a quarter turn, reading upward.</summary>
		Rotated
	}
}
