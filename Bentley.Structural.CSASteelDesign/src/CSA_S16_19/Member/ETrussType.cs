/*
 * Truss kind of three; NonTruss is value 0, which an unset field holds.
 */
namespace Bentley.Structural.CSASteelDesign.CSA_S16_19.Member
{
    /// <summary>
    /// ETrussType
    /// </summary>
    public enum ETrussType
    {
        NonTruss,
        PlanarTruss,
        SpaceTruss
    }
}
