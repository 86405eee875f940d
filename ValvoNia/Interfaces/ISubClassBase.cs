namespace ValvoNia.Interfaces
{
	/// <summary>
	/// Default bookkeeping of a part (a SubClassBase): the owning control asks it whether any
	/// property differs from its default and resets it as a whole.
	/// </summary>
	public interface ISubClassBase
	{
		/// <summary>
		/// True when a property of the part, or of a part inside it, differs from its default.
		/// </summary>
		bool ShouldSerialize();
		/// <summary>
		/// Restores every property of the part, and of the parts inside it, to its default.
		/// </summary>
		void ResetToDefault();
	}
}
