/*
 * Element kinds within a cross-section: one-edge elements, T stems, angle legs, hollow and box
 * walls, webs, cover plates and bars.
 */
namespace Bentley.Structural.CSASteelDesign.CSA_S16_14.DesignCode
{
  public enum EElementType
  {
    SupportedAlongOneEdgeSymmetricAxis,
    SupportedAlongOneEdgeUnsymmetricAxis,
    Stem_T,//For T-shape a stem

    LegsOfAngle,
    FlangesOfRectangularHollow,
    WebsOfRectangularHollow,
    FlangesOfBox,
    WebsSupportedOnBothEdges,
    PerforatedCoverPlates,
    CircularHollow,
    Bars
  }
}
