/*
 * Ductility level, internal to this assembly; Ductile is value 0, the default.
 */
namespace Bentley.Structural.CSASteelDesign.CSA_S16_19.Member
{
    /// <summary>
    /// EDuctility
    /// </summary>
    internal enum EDuctility
    {
        Ductile,
        Moderately,
        Limited
    }
}
