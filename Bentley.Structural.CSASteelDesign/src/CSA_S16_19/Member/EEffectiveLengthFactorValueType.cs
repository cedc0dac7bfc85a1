/*
 * Value type passed to EffectiveLengthFactors; None is value 0, which an unset field holds.
 */
namespace Bentley.Structural.CSASteelDesign.CSA_S16_19.Member
{
    /// <summary>
    /// EEffectiveLengthFactorValueType
    /// </summary>
    public enum EEffectiveLengthFactorValueType
    {
        None,
        Theoretical,
        Recommended
    }
}
