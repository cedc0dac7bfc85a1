/*
 * Load position choice of three; LoadonShearCenter, spelled as shown, is value 0 and the default.
 */
namespace Bentley.Structural.CSASteelDesign.CSA_S16_19.Member
{
    /// <summary>
    /// ELoadPosition
    /// </summary>
    public enum ELoadPosition
    {
        LoadonShearCenter,
        LoadOnTensionSide,
        LoadOnCompressionSide
    }
}
