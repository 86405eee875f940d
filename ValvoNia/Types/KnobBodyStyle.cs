/*
 * Lists the two knob body styles, Raised and RaisedEdge.
 */
namespace ValvoNia.Types
{
	#region KnobBodyStyle
	public enum KnobBodyStyle
	{
		Raised,
		RaisedEdge
	}
	#endregion
}
