namespace ToolboxBitmaps
{
	/// <summary>
	/// Anchor type of the toolbox bitmaps: each control's [ToolboxBitmap] names this type and its
	/// &lt;Control&gt;.bmp, embedded in this namespace.
	/// </summary>
	public class Access
	{
	}
}
