namespace ValvoNia.Classes
{
	/// <summary>
	/// The needles of an angular gauge.
	/// </summary>
	public sealed class PointerGaugeAngularCollection : SubClassCollection<PointerGaugeAngular>
	{
		public PointerGaugeAngularCollection(ControlBase owner) : base(owner)
		{
		}

		/// <summary>
		/// Back to the default content: one needle.
		/// </summary>
		public void Reset()
		{
			Clear();
			Add(new PointerGaugeAngular());
		}
	}
}
