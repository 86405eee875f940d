namespace ValvoNia.Design
{
	/// <summary>
	/// The editor page of one angular gauge pointer.
	/// </summary>
	[System.ComponentModel.DesignerCategory("code"), System.ComponentModel.ToolboxItem(false)]
	public class PointerGaugeAngularEditorPlugIn : PropertyGridPlugIn
	{
		public PointerGaugeAngularEditorPlugIn()
		{
			Title = "Pointer";
		}
	}
}
