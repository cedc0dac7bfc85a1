/*
 * Type of IBuiltUpMemberDesignCriteria19.BoltsAndWeldsDistribution; Staggered, value 0, is the
 * default.
 */
namespace Bentley.Structural.CSASteelDesign.CSA_S16_19.Member
{
    /// <summary>
    /// EBoltsAndWeldsDistribution
    /// </summary>
    public enum EBoltsAndWeldsDistribution
    {
        Staggered,
        Aligned
    }
}
