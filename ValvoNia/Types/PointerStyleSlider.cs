/*
 * Lists the four slider pointer styles; Bar is value 0, so it is the default.
 */
namespace ValvoNia.Types
{
  public enum PointerStyleSlider
  {
    Bar,
    BarIndicator,
    BarIndicatorLight,
    Pointer,
  }

}
