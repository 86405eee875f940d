namespace ValvoNia.Interfaces
{
	/// <summary>
	/// What a part needs from whatever owns it (ControlBase, EditBase, ComboBoxBase or another
	/// part): whether defaults are being set, and where its property changes go.
	/// </summary>
	internal interface IControlBase
	{
		/// <summary>
		/// True while the owner, or an owner above it, runs its SetDefaults.
		/// </summary>
		bool SettingDefaults { get; }
		/// <summary>
		/// The control at the top of the ownership chain.
		/// </summary>
		System.Windows.Forms.Control Control { get; }
		/// <summary>
		/// Passes a part's property change on to the control.
		/// </summary>
		void SubClassPropertyChanged(object sender, string propertyName);
	}
}
