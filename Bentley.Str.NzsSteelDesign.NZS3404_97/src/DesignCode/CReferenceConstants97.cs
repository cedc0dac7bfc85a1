/*
 * Integer reference IDs for the NZS 3404 clauses, equations and tables that design messages can
 * cite. CReferences97.ToString turns each ID into its display text. IDs are grouped in blocks of a
 * hundred: 100 and 200 for the Section 5 and 6 bending and compression items, 300 for shear, 400
 * for Section 7, 500 for Section 6, 600 for Section 4, 700 for Section 8 and 800 for Section 12.
 * No two values are equal, and that must stay so, because C# rejects duplicate case labels in the
 * CReferences97 switch.
 */
namespace Bentley.Str.NzsSteelDesign.NZS3404_97.DesignCode
{
    public static class CReferenceConstants97
    {
        /// <summary>
        /// The 100 block holds only 100 and 101.
        /// </summary>
        public const int T_5_2 = 100;
        public const int CL_5_2_2 = 101;

        /// <summary>
        /// Values in the 200 block are not in clause order, and every value from 200 to 231 is
        /// taken, so the next free number is 232.
        /// </summary>
        public const int CL_5_1 = 200;
        public const int EQ_5_2_1 = 201;
        public const int CL_5_2_3 = 202;
        public const int CL_5_2_4 = 203;
        public const int CL_5_2_5_1 = 204;
        public const int CL_5_2_5_2 = 205;
        public const int CL_5_3_2_4 = 206;
        /// <summary>
        /// The a to e sub-items take 222 to 226, after 221 further down. CReferences97 gives all
        /// five and 206 the same text.
        /// </summary>
        public const int CL_5_3_2_4_a = 222;
        public const int CL_5_3_2_4_b = 223;
        public const int CL_5_3_2_4_c = 224;
        public const int CL_5_3_2_4_d = 225;
        public const int CL_5_3_2_4_e = 226;
        public const int CL_5_2_5_3 = 227;

        public const int CL_5_6_1 = 207;
        public const int CL_5_6_1_1_1_b = 208;
        public const int CL_5_6_1_1_1_c = 228;
        public const int CL_5_6_1_1_2 = 209;
        public const int CL_5_6_1_1_2_b = 229;
        /// <summary>
        /// These two Section 4 sub-clause IDs, 230 and 231, sit in the 200 block, apart from the
        /// other Section 4 IDs at 600 to 607.
        /// </summary>
        public const int CL_4_4_3_2_4_a = 230;
        public const int CL_4_4_3_2_4_c = 231;

        public const int EQ_5_6_1_1_3 = 210;
        public const int CL_5_6_1_2_2 = 211;
        public const int CL_5_6_1_2_1 = 212;
        public const int CL_5_6_2 = 213;
        public const int T_5_6_2 = 214;
        public const int CL_5_6_3 = 215;
        public const int T_5_6_3_1 = 216;
        public const int T_5_6_3_2 = 217;
        public const int T_5_6_3_3 = 218;
        /// <summary>
        /// The two Section 6 table IDs, 219 and 220, are also in the 200 block rather than the 500
        /// block.
        /// </summary>
        public const int T_6_3_3_1 = 219;
        public const int T_6_3_3_2 = 220;
        public const int CL_5_6_1_1_b_ii = 221;

        public const int CL_5_11_1 = 300;
        public const int CL_5_11_2 = 301;
        public const int CL_5_11_3 = 302;
        public const int CL_5_11_4 = 303;

        public const int CL_5_11_5_1 = 304;
        public const int CL_5_11_5_2 = 305;
        public const int CL_5_11_5_2_a = 306;
        public const int CL_5_11_5_2_b = 307;
        public const int CL_5_12_2 = 308;

        /// <summary>
        /// 309 is used out of sequence and gets the same display text as 305.
        /// </summary>
        public const int CL_5_11_5_2_i = 309;

        public const int CL_7_1 = 400;
        public const int EQ_7_2_1 = 401;
        public const int EQ_7_2_2 = 402;

        public const int CL_6_1 = 500;
        public const int CL_6_2_1 = 501;
        public const int EQ_6_2_1 = 502;
        public const int CL_6_2_2 = 503;
        public const int CL_6_2_4 = 504;
        public const int CL_6_3_2 = 505;
        public const int CL_6_3_3 = 506;
        public const int CL_6_3_4 = 507;
        public const int T_6_2_4 = 508;

        /// <summary>
        /// The 600 block runs from 600 to 607, and 608 is the next free value.
        /// </summary>
        public const int CL_4_4_3_2_2 = 600;
        public const int CL_4_4_3_2_3 = 601;
        public const int CL_4_4_3_2_4 = 602;
        public const int CL_4_4_3_3_2_a_i = 603;
        public const int CL_4_4_3_3_2_b = 604;
        public const int CL_4_8_2 = 605;
        public const int EQ_4_4_3_2_1 = 606;
        public const int EQ_4_4_3_2_2 = 607;

        public const int CL_8_3_2 = 700;
        public const int CL_8_3_2_2 = 701;
        public const int CL_8_3_3 = 702;
        public const int CL_8_3_3_2 = 703;
        public const int CL_8_3_4 = 704;
        public const int CL_8_3_4_a = 705;
        public const int CL_8_3_4_b = 706;
        public const int CL_8_4_2_2 = 707;

        /// <summary>
        /// Values 700 to 715 are all taken in this block.
        /// </summary>
        public const int EQ_8_4_3_3_1 = 708;
        public const int EQ_8_4_3_3_2 = 709;
        public const int EQ_8_4_3_3_3 = 710;
        public const int CL_8_4_4_1 = 711;
        public const int CL_8_4_4_2 = 712;
        public const int CL_8_4_5_1 = 713;
        public const int CL_8_4_5_2 = 714;
        public const int T_8_1 = 715;

        /// <summary>
        /// The 800 block uses 800 to 815, so a new Section 12 ID would start at 816.
        /// </summary>
        public const int T_12_4 = 800;
        public const int CL_12_4_1_2 = 801;
        public const int T_12_5 = 802;
        public const int CL_12_5_2_1 = 803;
        public const int CL_12_5_2_2 = 804;
        public const int CL_12_7_2_1 = 805;
        public const int T_12_8_1 = 806;
        public const int T_12_8_2 = 807;
        public const int CL_12_8_3_1_1 = 808;
        public const int CL_12_8_3_1_a = 809;
        public const int CL_12_8_3_1_b = 810;
        public const int CL_12_8_3_1_c = 811;
        public const int EQ_12_8_3_2_1 = 812;
        public const int EQ_12_8_3_2_2 = 813;
        public const int EQ_12_8_3_2_3 = 814;
        public const int CL_12_10_3_1 = 815;
    }
}
