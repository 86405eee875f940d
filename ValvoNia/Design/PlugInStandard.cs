using System.ComponentModel;
using System.Windows.Forms;

namespace ValvoNia.Design
{
	/// <summary>
	/// An editor page: a titled user control that is handed the object it edits.
	/// </summary>
	[DesignerCategory("code"), ToolboxItem(false)]
	public class PlugInStandard : UserControl
	{
		string m_Title = "";
		object m_EditObject;

		/// <summary>
		/// The page's title.
		/// </summary>
		public string Title
		{
			get { return m_Title; }
			set { m_Title = value; }
		}

		/// <summary>
		/// The object the page edits.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public object EditObject
		{
			get { return m_EditObject; }
			set
			{
				m_EditObject = value;
				OnEditObjectChanged();
			}
		}

		/// <summary>
		/// Shows the object handed to the page.
		/// </summary>
		protected virtual void OnEditObjectChanged()
		{
		}
	}
}
