/*
 * Passed to U1Member, U1LTBx and EffectiveLengthFactors; Unbraced, value 0, is the default.
 */
namespace Bentley.Structural.CSASteelDesign.CSA_S16_19.Member
{
    /// <summary>
    /// EFrameType
    /// </summary>
    public enum EFrameType
    {
        Unbraced,
        Braced
    }
}
