/*
 * How many member ends, none, one or both, have lateral rotation restraint; kr takes it.
 */
namespace Bentley.Str.NzsSteelDesign.NZS3404_97.DesignCode
{
    public enum EEndsWithLateralRotationRestraints
    {
        None,
        One,
        Both
    }
}
