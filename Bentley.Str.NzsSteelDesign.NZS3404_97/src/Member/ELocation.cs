/*
 * Two internal positions, top or bottom.
 */
namespace Bentley.Str.NzsSteelDesign.NZS3404_97.Member
{
    internal enum ELocation
    {
        Top,
        Bottom
    }
}
