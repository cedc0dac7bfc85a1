/*
 * Names the three coordinate planes plus a General case.
 */
namespace Bentley.Structural.PanelCreator
{
  public enum OrthogonalPlane
  {
    XY,
    XZ,
    YZ,
    General
  }
}
