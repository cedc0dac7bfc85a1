/*
 * Height at which load is applied; ShearCenter is value 0, the default.
 */
namespace Bentley.Structural.CSASteelDesign.CSA_S16_19.Member
{
    /// <summary>
    /// ELoadHeightPosition
    /// </summary>
    public enum ELoadHeightPosition
    {
        ShearCenter,
        TopFlange
    }
}
