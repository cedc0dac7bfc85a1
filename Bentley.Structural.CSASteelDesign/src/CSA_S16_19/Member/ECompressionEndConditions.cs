/*
 * End restraint pair passed to EffectiveLengthFactors; Fixed_Fixed is value 0 and the default.
 */
namespace Bentley.Structural.CSASteelDesign.CSA_S16_19.Member
{
    /// <summary>
    /// ECompressionEndConditions
    /// </summary>
    public enum ECompressionEndConditions
    {
        Fixed_Fixed,
        Fixed_Pin,
        Pin_Pin,
        Fixed_Free
    }
}
