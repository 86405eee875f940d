using System.ComponentModel;

namespace ValvoNia.Classes
{
	/// <summary>
	/// The odometer's rightmost wheels, which show the fraction of the value.
	/// </summary>
	[Description("Tenths wheels")]
	public sealed class OdometerTenths : OdometerPart
	{
		public OdometerTenths()
		{
			DoCreate();
		}
	}
}
