/*
 * Can type choice of four; None is value 0, which an unset field holds.
 */
namespace Bentley.Structural.CSASteelDesign.CSA_S16_19.Member
{
    /// <summary>
    /// ECanType
    /// </summary>
    public enum ECanType
    {
        None,
        UnbracedCan,
        TensionFlangeBracedCan,
        BothFlangeBracedCan
    }
}
