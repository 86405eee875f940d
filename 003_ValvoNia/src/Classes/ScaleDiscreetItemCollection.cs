using System.Collections;
using System.Windows.Forms;
using ValvoNia.Interfaces;

namespace ValvoNia.Classes
{
	/// <summary>
	/// The positions of a discrete scale, lowest first. Every change, of the list or of an
	/// item's text, reaches the control with the collection as sender.
	/// </summary>
	public class ScaleDiscreetItemCollection : CollectionBase, IControlBase
	{
		readonly ControlBase m_Control;

		public ScaleDiscreetItemCollection(ControlBase control)
		{
			m_Control = control;
		}

		/// <summary>
		/// The position at index.
		/// </summary>
		public ScaleDiscreetItem this[int index]
		{
			get { return (ScaleDiscreetItem)List[index]; }
		}

		/// <summary>
		/// Adds a position at the top; returns its index.
		/// </summary>
		public int Add(ScaleDiscreetItem item)
		{
			return List.Add(item);
		}

		/// <summary>
		/// Replaces the positions with the default three: Off, Low and High.
		/// </summary>
		public void Reset()
		{
			Clear();
			Add(new ScaleDiscreetItem("Off"));
			Add(new ScaleDiscreetItem("Low"));
			Add(new ScaleDiscreetItem("High"));
		}

		protected override void OnInsertComplete(int index, object value)
		{
			((ScaleDiscreetItem)value).Owner = this;
			Changed();
		}

		protected override void OnRemoveComplete(int index, object value)
		{
			Changed();
		}

		protected override void OnClearComplete()
		{
			Changed();
		}

		void Changed()
		{
			((IControlBase)m_Control).SubClassPropertyChanged(this, "Items");
		}

		bool IControlBase.SettingDefaults
		{
			get { return false; }
		}

		Control IControlBase.Control
		{
			get { return m_Control; }
		}

		void IControlBase.SubClassPropertyChanged(object sender, string propertyName)
		{
			Changed();
		}
	}
}
