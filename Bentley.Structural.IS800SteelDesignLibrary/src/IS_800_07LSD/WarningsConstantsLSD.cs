/*
 * Integer warning codes: the compression warnings use 200 to 202 and the tension slenderness
 * warning uses 100. These values also occur among the reference IDs, so the two sets are told
 * apart only by where they are used.
 */
namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD
{
    /// <summary>
    /// Warning constants.
    /// </summary>
    public static class WarningsConstantsLSD
    {
        public const int WNG_COMPRESSION_FIXED_FREE_END_CONDITION_IN_BRACED_FRAME_MEMBERS = 200;
        public const int WNG_COMPRESSION_PIN_PIN_END_RESTRAINT_IN_MOMENT_FRAME_MEMBER = 201;
        public const int WNG_COMPRESSION_MEMBERS_SLENDERNESS_EXCEED_MAXIMUM_VALUE = 202;
        public const int WNG_TENSION_MEMBERS_SLENDERNESS_EXCEED_MAXIUM_VALUE = 100;
    }
}
