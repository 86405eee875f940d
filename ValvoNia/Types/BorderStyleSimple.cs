namespace ValvoNia.Types
{
	/// <summary>
	/// Look of a simple border: Raised draws an outer and an inner ring, RaisedInner only the softer inner ring.
	/// </summary>
	public enum BorderStyleSimple
	{
		Raised,
		RaisedInner
	}
}
