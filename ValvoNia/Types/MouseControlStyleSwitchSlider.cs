namespace ValvoNia.Types
{
	/// <summary>
	/// Summary description for MouseControlStyleSwitchSlider.
	/// </summary>
  public enum MouseControlStyleSwitchSlider
  {
    /// <summary>
    /// ClickToGoto is zero, so it is the default for this enum.
    /// </summary>
    ClickToGoto,
    DragToDestination
  }
}
