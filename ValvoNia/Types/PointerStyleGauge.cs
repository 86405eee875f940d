/*
 * Lists the five gauge pointer styles, from Pointer through Tube.
 */
namespace ValvoNia.Types
{
	public enum PointerStyleGauge
	{
		Pointer,
		Triangle,
		TLine,
    ColorBar,
    Tube
	}
}
