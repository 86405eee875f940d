namespace ValvoNia.Types
{
	/// <summary>
	/// Summary description for PointerStyleSwitchRotary.
	/// </summary>
  public enum PointerStyleSwitchRotary
  {
    /// <summary>
    /// Pointer is zero, so it is the default for this enum.
    /// </summary>
    Pointer,
    Bar
  }
}
