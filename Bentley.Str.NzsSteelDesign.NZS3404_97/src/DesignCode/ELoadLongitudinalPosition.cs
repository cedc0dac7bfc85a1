/*
 * Where the load sits, within the segment or at its end; kl uses it.
 */
namespace Bentley.Str.NzsSteelDesign.NZS3404_97.DesignCode
{
    public enum ELoadLongitudinalPosition
    {
        WithinSegment,
        EndSegment
    }
}
