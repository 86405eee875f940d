using ValvoNia.Classes;

namespace ValvoNia.Interfaces
{
	/// <summary>
	/// Summary description for ISwitchPanelPanel.
	/// </summary>
	public interface ISwitchPanelPanel
	{
		/// <summary>
		/// The position is passed as an int on every draw.
		/// </summary>
		void Draw(PaintArgs p, int position);
	}
}
