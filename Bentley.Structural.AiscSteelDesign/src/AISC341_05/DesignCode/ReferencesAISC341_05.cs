/*
 * Integer clause ids that CDesignCodeAISC341_05 passes to CResultCalculator.AddReference. SEC_9_6
 * tags the joint formulas, E_9_3 the moment ratio, TAB_B_4_1_a the width-to-thickness limit, and
 * the A_6 ids the bracing branches. Every value here is distinct.
 */
namespace Bentley.Structural.AiscSteelDesign.AISC341_05.DesignCode
{
    public static class ReferencesAISC341_05
    {


        public const int SEC_9_8 = 341051;


        public const int SEC_10_8 = 341052;


        public const int SEC_11_8 = 341053;


        public const int A_6_1 = 341054;


        public const int A_6_2 = 341055;


        public const int A_6_3 = 341056;


        public const int A_6_4 = 341057;


        public const int A_6_5 = 341058;


        public const int A_6_6 = 341059;


        public const int A_6_7 = 3410510;


        public const int A_6_8 = 3410511;


        public const int TAB_B_4_1_a = 3410512;


        public const int E_9_3 = 3410513;

        public const int SEC_9_6 = 3410514;
    }
}
