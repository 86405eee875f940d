/*
 * Lists the three odometer background styles: Gradient, Flat and None.
 */
namespace ValvoNia.Types
{
  public enum OdometerBackStyle
  {
    Gradient,
    Flat,
    None
  }
}
