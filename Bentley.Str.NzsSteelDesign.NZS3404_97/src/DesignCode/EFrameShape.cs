/*
 * Frame shape, rectangular or not; the interface has a separate sway method for each.
 */
namespace Bentley.Str.NzsSteelDesign.NZS3404_97.DesignCode
{
    public enum EFrameShape
    {
        Rectangular,
        NonRectangular
    }
}
