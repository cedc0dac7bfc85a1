/*
 * Axial condition of a member; None is value 0, which an unset field holds.
 */
namespace Bentley.Structural.CSASteelDesign.CSA_S16_19.Member
{
    /// <summary>
    /// EMemberAxialCondition
    /// </summary>
    public enum EMemberAxialCondition
    {
        None,
        TensionOnly,
        CompressionOnly
    }
}
