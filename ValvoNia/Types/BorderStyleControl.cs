namespace ValvoNia.Types
{
	/// <summary>
	/// Border drawn by ControlBase around the client area; None draws nothing and takes no space.
	/// </summary>
	public enum BorderStyleControl
	{
		None,
		FlatBorder3D,
		RaisedOuter,
		StandardTube
	}
}
