namespace ValvoNia.Types
{
	/// <summary>
	/// Summary description for MouseControlStyleSwitchPanel.
	/// </summary>
  public enum MouseControlStyleSwitchPanel
  {
    /// <summary>
    /// No Flags attribute applies, so All is its own member rather than a bit combination.
    /// </summary>
    DragToDestination,
    ClickLabel,
    All
  }
}
