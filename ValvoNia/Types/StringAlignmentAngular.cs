namespace ValvoNia.Types
{
	/// <summary>
	/// How the labels of an angular scale are turned.
	/// </summary>
	public enum StringAlignmentAngular
	{
		/// <summary>Upright text.</summary>
		Horizontal,
		/// <summary>Along the radius, reading outward.</summary>
		Outward,
		/// <summary>Along the radius, reading inward.</summary>
		Inward,
		/// <summary>Across the radius, turned with the angle.</summary>
		RotationAligned,
		/// <summary>Across the radius, turned so it never reads upside down.</summary>
		RotationScaleAligned,
		/// <summary>Across the radius, turned with the angle, as RotationAligned.</summary>
		Linear
	}
}
