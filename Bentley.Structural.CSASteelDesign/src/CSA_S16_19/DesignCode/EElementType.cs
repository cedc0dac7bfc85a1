/*
 * Kinds of plate element that IDesignCode19 takes to choose which width-to-thickness limit or
 * effective-width rule applies.
 */
namespace Bentley.Structural.CSASteelDesign.CSA_S16_19.DesignCode
{
    /// <summary>
    /// EElementType
    /// </summary>
    public enum EElementType
    {
        SupportedAlongOneEdgeSymmetricAxis,
        SupportedAlongOneEdgeUnsymmetricAxis,
        Stem_T,
        LegsOfAngle,
        FlangesOfRectangularHollow,
        WebsOfRectangularHollow,
        FlangesOfBox,
        WebsSupportedOnBothEdges,
        WebsSupportedOnBothEdgesSinglySymmetricI,
        PerforatedCoverPlates,
        CircularHollow,
        Bars
    }
}
