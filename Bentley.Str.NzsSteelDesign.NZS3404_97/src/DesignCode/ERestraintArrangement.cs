/*
 * Eight two-letter restraint codes; kt, kl and kr each take one.
 */
namespace Bentley.Str.NzsSteelDesign.NZS3404_97.DesignCode
{
    public enum ERestraintArrangement
    {
        FF,
        FL,
        LL,
        FU,
        FP,
        PL,
        PU,
        PP
    }
}
