namespace ValvoNia.Classes
{
	/// <summary>
	/// The modes of a ModeComboBox. Adding or removing an item, or changing one, is reported to
	/// the owner as a property change, so it rebuilds its list.
	/// </summary>
	public sealed class ModeComboBoxItemCollection : SubClassCollection<ModeComboBoxItem>
	{
		/// <summary>
		/// Creates the empty collection of the owner.
		/// </summary>
		public ModeComboBoxItemCollection(ComboBoxBase owner) : base(owner)
		{
		}

		/// <summary>
		/// Appends an item with that text and value.
		/// </summary>
		public ModeComboBoxItem Add(string text, double value)
		{
			ModeComboBoxItem item = new ModeComboBoxItem(text, value);
			Add(item);
			return item;
		}

		/// <summary>
		/// The index of the first item with that value, or -1.
		/// </summary>
		public int IndexOf(double value)
		{
			for (int i = 0; i < Count; i++)
				if (this[i].Value == value)
					return i;
			return -1;
		}
	}
}
