using System.ComponentModel;

namespace ValvoNia.Classes
{
	/// <summary>
	/// A pointer of a linear gauge, as its collection editor creates and edits it: its Color.
	/// </summary>
	[Description("")]
	public sealed class PointerGaugeLinear : SubClassBase
	{
		public PointerGaugeLinear()
		{
			DoCreate();
		}
	}
}
