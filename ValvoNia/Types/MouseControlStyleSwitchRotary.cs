namespace ValvoNia.Types
{
	/// <summary>
	/// Summary description for MouseControlStyleSwitchRotary.
	/// </summary>
  public enum MouseControlStyleSwitchRotary
  {
      /// <summary>
      /// ClickToGoto is zero, so it is the value of an unset field.
      /// </summary>
      ClickToGoto,
      DragToDestination

  }
}
