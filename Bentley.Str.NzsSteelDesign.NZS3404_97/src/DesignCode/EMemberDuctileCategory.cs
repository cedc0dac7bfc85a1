/*
 * Five ductility categories, zero to four, passed to the seismic limit methods.
 */
namespace Bentley.Str.NzsSteelDesign.NZS3404_97.DesignCode
{
    public enum EMemberDuctileCategory
    {
        Category0,
        Category1,
        Category2,
        Category3,
        Category4
    }
}
