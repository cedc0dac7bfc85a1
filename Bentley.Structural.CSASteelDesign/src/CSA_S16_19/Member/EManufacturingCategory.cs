/*
 * Manufacturing category of two classes; ClassC is value 0, the default.
 */
namespace Bentley.Structural.CSASteelDesign.CSA_S16_19.Member
{
    /// <summary>
    /// EManufacturingCategory
    /// </summary>
    public enum EManufacturingCategory
    {
        ClassC,
        ClassH
    }
}
