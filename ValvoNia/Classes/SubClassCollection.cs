using System.Collections;
using System.Windows.Forms;
using ValvoNia.Delegates;
using ValvoNia.Interfaces;

namespace ValvoNia.Classes
{
	/// <summary>
	/// A list of parts owned by a control: the collection owns each part added, so a change to
	/// the list or to any of its parts reaches the control with the collection as sender and
	/// repaints it; adding or removing a part (also through IList, as the collection editor does)
	/// raises ObjectAdded or ObjectRemoved.
	/// </summary>
	public abstract class SubClassCollection<T> : CollectionBase, IControlBase where T : SubClassBase
	{
		readonly IControlBase m_Owner;

		internal SubClassCollection(IControlBase owner)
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
			((T)value).Owner = this;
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
		/// Detaches a removed item and raises ObjectRemoved.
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
				m_Owner.SubClassPropertyChanged(this, "Items");
		}

		bool IControlBase.SettingDefaults
		{
			get { return m_Owner != null && m_Owner.SettingDefaults; }
		}

		Control IControlBase.Control
		{
			get { return m_Owner == null ? null : m_Owner.Control; }
		}

		void IControlBase.SubClassPropertyChanged(object sender, string propertyName)
		{
			Changed();
		}
	}
}
