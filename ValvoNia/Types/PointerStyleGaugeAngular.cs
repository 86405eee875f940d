/*
 * Lists the four pointer styles for angular gauges.
 */
namespace ValvoNia.Types
{
	public enum PointerStyleGaugeAngular
	{
		ArrowLine,
		Arrow,
		Line,
		Triangle
	}

}
