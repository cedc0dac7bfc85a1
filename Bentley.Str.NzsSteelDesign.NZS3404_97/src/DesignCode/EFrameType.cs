/*
 * Sway or braced member; ke and BetamForSeismic take this value.
 */
namespace Bentley.Str.NzsSteelDesign.NZS3404_97.DesignCode
{
    public enum EFrameType
    {
        SwayMember,
        BracedMember,
    }
}
