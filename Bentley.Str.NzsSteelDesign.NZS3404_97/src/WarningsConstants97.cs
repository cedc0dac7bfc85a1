/*
 * Integer warning codes grouped in blocks of a hundred by check area: 100 for shear, 200 for axial
 * compression and 300 for combined forces.
 */
namespace Bentley.Str.NzsSteelDesign.NZS3404_97
{
    public static class WarningsConstants97
    {
        // Shear strength codes
        public const int WNG_SHEAR_STIFFENERS_ARE_REQUIRED = 100;

        // Axial compression capacity codes
        public const int WNG_AXIAL_COMPRESSION_PIN_PIN_RESTRAINT_IN_SWAY_MEMBER = 200;

        // Combined forces codes
        public const int WNG_MOMENT_AMPLIFICATION_FACTOR_EXCEEDS_ALLOWABLE = 300;
        public const int WNG_MOMENT_AMPLIFICATION_FACTOR_SWAY_MEMBERS_FOR_RECTANGULAR_FRAME_USED = 301;
        /// <summary>
        /// Value 400 opens a new hundred, separate from the 300 and 301 codes above.
        /// </summary>
        public const int WNG_DESIGN_AXIAL_FORCE_MORE_THAN_AXIAL_COMPRESSION_MEMBER_CAPACITY = 400;
    }
}
