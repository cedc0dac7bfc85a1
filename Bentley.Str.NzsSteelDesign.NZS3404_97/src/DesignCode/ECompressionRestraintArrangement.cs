/*
 * Three end pairings, fixed or pinned at each end; ke takes this value.
 */
namespace Bentley.Str.NzsSteelDesign.NZS3404_97.DesignCode
{
    public enum ECompressionRestraintArrangement
    {
        Fixed_Fixed,
        Fixed_Pin,
        Pin_Pin
    }
}
