/*
 * Lists the two mouse control styles for sliders, ClickToGoto and Slide.
 */
namespace ValvoNia.Types
{
	public enum MouseControlStyleSlider
	{
    ClickToGoto,
    Slide
  }
}
