using System.Collections;
using System.Collections.Generic;
using ValvoNia.Delegates;
using ValvoNia.Interfaces;

namespace ValvoNia.Classes
{
	/// <summary>
	/// A list of parts owned by a control: each part added is registered with the control, so its
	/// changes repaint it, and adding or removing one raises ObjectAdded or ObjectRemoved.
	/// </summary>
	public abstract class SubClassCollection<T> : IEnumerable where T : SubClassBase
	{
		readonly ControlBase m_Owner;
		readonly List<T> m_Items = new List<T>();

		protected SubClassCollection(ControlBase owner)
		{
			m_Owner = owner;
		}

		public event AddRemoveObjectEventHandler ObjectAdded;

		public event AddRemoveObjectEventHandler ObjectRemoved;

		public T this[int index]
		{
			get { return m_Items[index]; }
		}

		public int Count
		{
			get { return m_Items.Count; }
		}

		public IEnumerator GetEnumerator()
		{
			return m_Items.GetEnumerator();
		}

		/// <summary>
		/// Appends item, registers it with the owner and repaints.
		/// </summary>
		public void Add(T item)
		{
			m_Items.Add(item);
			item.Owner = m_Owner;
			if (ObjectAdded != null)
				ObjectAdded(this, new ObjectEventArgs(item));
			Changed();
		}

		/// <summary>
		/// Removes item (if held), detaches it from the owner and repaints.
		/// </summary>
		public void Remove(T item)
		{
			if (!m_Items.Remove(item))
				return;
			item.Owner = null;
			if (ObjectRemoved != null)
				ObjectRemoved(this, new ObjectEventArgs(item));
			Changed();
		}

		/// <summary>
		/// Removes every item.
		/// </summary>
		protected void Clear()
		{
			while (m_Items.Count > 0)
				Remove(m_Items[m_Items.Count - 1]);
		}

		void Changed()
		{
			if (m_Owner != null)
				((IControlBase)m_Owner).SubClassPropertyChanged(this, "Items");
		}
	}
}
