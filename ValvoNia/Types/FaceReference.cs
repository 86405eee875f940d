namespace ValvoNia.Types
{
	/// <summary>
	/// A face of a bevelled shape, by side and by ring: the outer ring lies on the edge, the inner
	/// ring just inside it.
	/// </summary>
	public enum FaceReference
	{
		TopLeftOuter,
		TopLeftInner,
		BottomRightOuter,
		BottomRightInner
	}
}
