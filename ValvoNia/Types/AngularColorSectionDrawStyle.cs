namespace ValvoNia.Types
{
	/// <summary>
	/// How a colour section of an angular scale is filled: Solid in its colour throughout, End
	/// fading in from a light tone at its start to its full colour at its end.
	/// </summary>
	public enum AngularColorSectionDrawStyle
	{
		Solid,
		End
	}
}
