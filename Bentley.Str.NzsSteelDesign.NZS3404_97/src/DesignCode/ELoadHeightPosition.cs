/*
 * Load height, at the shear centre or the top flange; kl takes this.
 */
namespace Bentley.Str.NzsSteelDesign.NZS3404_97.DesignCode
{
    public enum ELoadHeightPosition
    {
        ShearCentre,
        TopFlange,
    }
}
