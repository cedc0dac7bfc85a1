/*
 * Integer identifiers for working-stress code references, numbered one after another from 600 to
 * 616.
 */
namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.DesignCode
{
    public static class ReferencesIS_800_07WSD
    {
        public const int SEC_11_2_1 = 600;
        public const int SEC_11_2_1_a = 601;
        public const int SEC_11_2_1_b = 602;
        public const int SEC_11_2_1_c = 603;
        public const int SEC_11_3_1 = 604;
        public const int SEC_11_4_1 = 605;
        public const int SEC_11_4_1_a = 606;
        public const int SEC_11_4_1_b = 607;
        public const int SEC_11_4_1_c = 608;
        public const int SEC_11_4_2 = 609;
        public const int SEC_11_4_2_a = 610;
        public const int SEC_11_4_2_b = 611;
        public const int SEC_11_5_2_a = 612;
        public const int SEC_11_5_2_b = 613;
        public const int SEC_11_5_3 = 614;
        /// <summary>
        /// The two table references take the last codes, 615 and 616; references are told apart
        /// only by value, so a new constant must not reuse a number.
        /// </summary>
        public const int SEC_3_8_Table3_VI = 615;
        public const int SEC_3_8_Table3_I = 616;
    }
}
