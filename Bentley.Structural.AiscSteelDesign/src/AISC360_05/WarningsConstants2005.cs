namespace Bentley.Structural.AiscSteelDesign.AISC360_05
{
    /// <summary>
    /// AISC 360-05 specific warnings
    /// </summary>
    public static class WarningsConstants2005
    {
        /// <summary>
        /// Warning when an element's KL/R ratio exceeds the 300 allowance (TD.3)
        /// </summary>
        public const int WNG_TENSION_MEMBERS_SLENDERNESS_EXCEED_MAXIMUM_VALUE = 100;

        /// <summary>
        /// Warning when a member is braced and has a fixed-free end restraint condition. (TE.1.a)
        /// </summary>
        public const int WNG_COMPRESSION_FIXED_FREE_END_CONDITION_IN_BRACED_FRAME_MEMBERS = 200;

        /// <summary>
        /// Warning when a member is in a moment frame and has a pin-pin end restraint condition. (TE.1.a)
        /// </summary>
        public const int WNG_COMPRESSION_PIN_PIN_END_RESTRAINT_IN_MOMENT_FRAME_MEMBER = 201;

        /// <summary>
        /// Warning when the KL/r value for major axis bucking exceeds the maximum recommended value.. (TE.3)
        /// </summary>
        public const int WNG_COMPRESSION_MEMBERS_SLENDERNESS_MAJOR_AXIS_EXCEED_MAXIMUM_VALUE = 202;

        /// <summary>
        /// Warning when the KL/r value for minor axis bucking exceeds the maximum recommended value.. (TE.3)
        /// </summary>
        public const int WNG_COMPRESSION_MEMBERS_SLENDERNESS_MINOR_AXIS_EXCEED_MAXIMUM_VALUE = 203;

        /// <summary>
        /// Warning when it's not covered by the code due to a very high web slenderness .
        /// </summary>
        public const int WNG_CASE_NOT_COVERED_DUE_TO_VERY_HIGH_WEB_SLENDERNESS = 300;


        /// <summary>
        /// Warning when the B1 major moment amplification factor exceeds 3 (according to AISC Design Examples v13.1). (AppendixB,B1.3)
        /// </summary>
        public const int WNG_MOMENT_AMPLIFICATION_FACTOR_B1_MAJOR_AXIS_EXCEEDS_RECOMMENDED = 400;

        /// <summary>
        /// Warning when the B1 minor moment amplification factor exceeds 3 (according to AISC Design Examples v13.1). (AppendixB,B1.3)
        /// </summary>
        public const int WNG_MOMENT_AMPLIFICATION_FACTOR_B1_MINOR_AXIS_EXCEEDS_RECOMMENDED = 401;
    }
}
