namespace Bentley.Structural.AISISteelDesign.AISI2016
{
    /// <summary>
    /// 2000 and 2001 are also E_F_2_1_1_3 and E_F_2_1_1_5 in ReferencesAISI_2016.
    /// </summary>
    public static class WarningsConstants2016
    {
        /// <summary>
        /// Moment Amplification Factor Warning considering Major Axis
        /// </summary>
        public const int WNG_MOMENT_AMPLIFICATION_FACTOR_B1_MAJOR_AXIS_EXCEEDS_RECOMMENDED = 2000;
        /// <summary>
        /// moment Amplification Factor Warning considering minor axis
        /// </summary>
        public const int WNG_MOMENT_AMPLIFICATION_FACTOR_B1_MINOR_AXIS_EXCEEDS_RECOMMENDED = 2001;
    }
}
