namespace ValvoNia.Classes
{
	/// <summary>
	/// The positions of a discrete scale, lowest first. Every change, of the list or of an
	/// item's text, reaches the control with the collection as sender.
	/// </summary>
	public class ScaleDiscreetItemCollection : SubClassCollection<ScaleDiscreetItem>
	{
		public ScaleDiscreetItemCollection(ControlBase control) : base(control)
		{
		}

		/// <summary>
		/// Restores the default positions: Off, Low and High.
		/// </summary>
		public void Reset()
		{
			Clear();
			Add(new ScaleDiscreetItem("Off"));
			Add(new ScaleDiscreetItem("Low"));
			Add(new ScaleDiscreetItem("High"));
		}
	}
}
