namespace ValvoNia.Types
{
	/// <summary>
	/// Track drawn under a slider pointer; None draws no track.
	/// </summary>
	public enum PointerTrackStyle
	{
		None,
		Line,
		Solid,
		BrickWork,
		FurrowWork
	}
}
