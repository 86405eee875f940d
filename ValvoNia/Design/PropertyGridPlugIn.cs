using System.ComponentModel;
using System.Windows.Forms;

namespace ValvoNia.Design
{
	/// <summary>
	/// An editor page that edits its object's properties in a property grid.
	/// </summary>
	[DesignerCategory("code"), ToolboxItem(false)]
	public class PropertyGridPlugIn : PlugInStandard
	{
		readonly PropertyGrid m_Grid = new PropertyGrid();

		public PropertyGridPlugIn()
		{
			m_Grid.Dock = DockStyle.Fill;
			Controls.Add(m_Grid);
		}

		/// <summary>
		/// The grid showing the edited object.
		/// </summary>
		public PropertyGrid Grid
		{
			get { return m_Grid; }
		}

		protected override void OnEditObjectChanged()
		{
			m_Grid.SelectedObject = EditObject;
		}
	}
}
