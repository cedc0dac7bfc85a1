/*
 * Clause ids for the 341-10 code; three of these values coincide with ids in ReferencesAISC341_05.
 */
namespace Bentley.Structural.AiscSteelDesign.AISC341_10.DesignCode
{
    public static class ReferencesAISC341_10
    {
        public const int SEC_D_1_2_a = 341052;


        public const int SEC_D_1_2_b = 341051;

        public const int SEC_E_1_4 = 341053;


        public const int TAB_D_1_1 = 3411001;
    }
}
