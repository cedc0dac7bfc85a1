/*
 * Passed to AxialTensionMaximumSlendernessRatio; General is value 0, the default.
 */
namespace Bentley.Structural.CSASteelDesign.CSA_S16_19.Member
{
    /// <summary>
    /// EStructureType
    /// </summary>
    public enum EStructureType
    {
        General,
        Truss
    }
}
