namespace Bentley.Structural.AISISteelDesign.AISI2012.DesignCode
{
    /// <summary>
    /// References of AISI-2012 Structure.
    /// </summary>
    public static class ReferencesAISI_2012
    {
        /// <summary>
        /// AISI-s100-12, SEC.B-1.3
        /// </summary>
        public const int SEC_B_1_3 = 700;
    }
}
