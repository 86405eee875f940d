namespace ValvoNia.Types
{
	public enum MouseControlStyleSwitchToggle
	{
      /// <summary>
      /// Values follow declaration order, with ClickToToggle as zero.
      /// </summary>
      ClickToToggle,          // Clicking on object will toggle staate.
    ClickDestination,       // Clicking on object will set to clicked position.
    DragToDestination,      // Moving mouse to a destination will set to that position.
	}
}
