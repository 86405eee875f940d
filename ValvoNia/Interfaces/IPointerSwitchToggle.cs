using ValvoNia.Classes;

namespace ValvoNia.Interfaces
{
	/// <summary>
	/// Summary description for IPointerSwitchToggle.
	/// </summary>
	public interface IPointerSwitchToggle
	{
		/// <summary>
		/// Only PaintArgs is passed, so any other state must come from the implementer.
		/// </summary>
		void Draw(PaintArgs p);
	}
}
