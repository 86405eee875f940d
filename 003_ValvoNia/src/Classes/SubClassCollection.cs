using System.Collections;
using ValvoNia.Delegates;
using ValvoNia.Interfaces;

namespace ValvoNia.Classes
{
	/// <summary>
	/// A list of parts owned by a control: each part added is registered with the control, so its
	/// changes repaint it, and adding or removing one (also through IList, as the collection
	/// editor does) raises ObjectAdded or ObjectRemoved.
	/// </summary>
	public abstract class SubClassCollection<T> : CollectionBase where T : SubClassBase
	{
		readonly ControlBase m_Owner;

		protected SubClassCollection(ControlBase owner)
		{
			m_Owner = owner;
		}

		public event AddRemoveObjectEventHandler ObjectAdded;

		public event AddRemoveObjectEventHandler ObjectRemoved;

		public T this[int index]
		{
			get { return (T)List[index]; }
		}

		/// <summary>
		/// Appends item.
		/// </summary>
		public void Add(T item)
		{
			List.Add(item);
		}

		/// <summary>
		/// Removes item, if held.
		/// </summary>
		public void Remove(T item)
		{
			if (List.Contains(item))
				List.Remove(item);
		}

		protected override void OnInsertComplete(int index, object value)
		{
			((T)value).Owner = m_Owner;
			if (ObjectAdded != null)
				ObjectAdded(this, new ObjectEventArgs(value));
			Changed();
		}

		protected override void OnRemoveComplete(int index, object value)
		{
			Removed(value);
			Changed();
		}

		protected override void OnClear()
		{
			foreach (object value in InnerList)
				Removed(value);
		}

		protected override void OnClearComplete()
		{
			Changed();
		}

		/// <summary>
		/// Detaches a removed item from the owner and raises ObjectRemoved.
		/// </summary>
		void Removed(object value)
		{
			((T)value).Owner = null;
			if (ObjectRemoved != null)
				ObjectRemoved(this, new ObjectEventArgs(value));
		}

		void Changed()
		{
			if (m_Owner != null)
				((IControlBase)m_Owner).SubClassPropertyChanged(this, "Items");
		}
	}
}
