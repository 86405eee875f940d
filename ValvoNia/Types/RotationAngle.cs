namespace ValvoNia.Types
{
	/// <summary>
	/// Rotation of a painted area; the controls in this library paint unrotated, so Zero is the default.
	/// </summary>
	public enum RotationAngle
	{
		Zero,
		Ninety,
		OneEighty,
		TwoSeventy
	}
}
