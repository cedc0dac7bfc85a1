/*
 * Member role of beam, column or brace; Beam is value 0, the default.
 */
namespace Bentley.Structural.CSASteelDesign.CSA_S16_19.Member
{
    /// <summary>
    /// EMemberType
    /// </summary>
    public enum EMemberType
    {
        Beam,
        Column,
        Brace
    }
}
