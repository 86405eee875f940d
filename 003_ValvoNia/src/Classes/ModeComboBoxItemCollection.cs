using System.Collections;
using System.Collections.Generic;
using ValvoNia.Interfaces;

namespace ValvoNia.Classes
{
	/// <summary>
	/// The modes of a ModeComboBox. Adding or removing an item, or changing one, is reported to
	/// the owner as a property change, so it rebuilds its list.
	/// </summary>
	public sealed class ModeComboBoxItemCollection : IEnumerable
	{
		readonly ComboBoxBase m_Owner;
		readonly List<ModeComboBoxItem> m_Items = new List<ModeComboBoxItem>();

		/// <summary>
		/// Creates the empty collection of the owner.
		/// </summary>
		public ModeComboBoxItemCollection(ComboBoxBase owner)
		{
			m_Owner = owner;
		}

		/// <summary>
		/// The number of items.
		/// </summary>
		public int Count
		{
			get { return m_Items.Count; }
		}

		/// <summary>
		/// The item at index.
		/// </summary>
		public ModeComboBoxItem this[int index]
		{
			get { return m_Items[index]; }
		}

		/// <summary>
		/// Appends an item; its later changes reach the owner too.
		/// </summary>
		public int Add(ModeComboBoxItem item)
		{
			item.Owner = m_Owner;
			m_Items.Add(item);
			Changed();
			return m_Items.Count - 1;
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
		/// Removes the item, if it is in the collection.
		/// </summary>
		public void Remove(ModeComboBoxItem item)
		{
			if (m_Items.Remove(item))
			{
				item.Owner = null;
				Changed();
			}
		}

		/// <summary>
		/// Removes every item.
		/// </summary>
		public void Clear()
		{
			foreach (ModeComboBoxItem item in m_Items)
				item.Owner = null;
			m_Items.Clear();
			Changed();
		}

		/// <summary>
		/// The index of the first item with that value, or -1.
		/// </summary>
		public int IndexOf(double value)
		{
			return m_Items.FindIndex(item => item.Value == value);
		}

		public IEnumerator GetEnumerator()
		{
			return m_Items.GetEnumerator();
		}

		void Changed()
		{
			((IControlBase)m_Owner).SubClassPropertyChanged(this, "Items");
		}
	}
}
