namespace ValvoNia.Types
{
	/// <summary>
	/// Summary description for MouseControlStyleKnob.
	/// </summary>
  public enum MouseControlStyleKnob
  {
    /// <summary>
    /// ClickToGoto is zero, so it is the value of default(MouseControlStyleKnob).
    /// </summary>
    ClickToGoto,
    DragToDestination
  }
}
