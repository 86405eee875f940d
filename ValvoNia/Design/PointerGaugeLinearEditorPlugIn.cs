namespace ValvoNia.Design
{
	/// <summary>
	/// The editor page of one linear gauge pointer.
	/// </summary>
	[System.ComponentModel.DesignerCategory("code"), System.ComponentModel.ToolboxItem(false)]
	public class PointerGaugeLinearEditorPlugIn : PropertyGridPlugIn
	{
		public PointerGaugeLinearEditorPlugIn()
		{
			Title = "Pointer";
		}
	}
}
