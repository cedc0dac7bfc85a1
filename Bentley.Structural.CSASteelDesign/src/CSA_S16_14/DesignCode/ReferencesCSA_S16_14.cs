/*
 * Gives a fixed integer code to each design clause, table or outside equation that is referenced,
 * so a reference can be passed around as a plain int. The codes come in blocks of one hundred that
 * follow the heading comments rather than the clause prefix. Section 10 uses the 100s,
 * serviceability the 200s, axial load the 300s, bending the 400s, combined axial load and bending
 * the 500s, and shear the 600s. Joints, columns, the 900 entries and bridges take the blocks from
 * 700 up to the 1000s.
 */
namespace Bentley.Structural.CSASteelDesign.CSA_S16_14.DesignCode
{
    /// <summary>
    /// Every value in this class is distinct, so an int maps back to exactly one constant, and a
    /// new entry must take an unused number. These are public const fields, so their values are
    /// compiled into any assembly that reads them, and renumbering one means rebuilding those
    /// callers as well.
    /// </summary>
    public static class ReferencesCSA_S16_14
    {
        //10 - Definitions
        public const int Cl_10_4_2_1 = 100;
        public const int Cl_10_4_2_2 = 101;//10.4.2.2
        public const int Table_1     = 102;

        //13 - Limit states
        //13.2 - Serviceability limit states
        public const int Cl_13_2 = 200;
        /// <summary>
        /// The section 19 web clauses get numbers in the serviceability block, next to Cl_13_2,
        /// even though their prefix is 19.
        /// </summary>
        public const int Cl_19_2_1 = 201;
        public const int Cl_19_2_3 = 202;
        //13.3 - Resistance of members to axial load
        public const int Cl_13_3 = 300;
        public const int Cl_13_3_1 = 301;
        public const int Cl_13_3_2 = 302;
        public const int Cl_13_3_2_a = 303;
        public const int Cl_13_3_2_b = 304;
        public const int Cl_13_3_2_c = 305;
        public const int Cl_13_3_3_2 = 306;
        public const int Cl_13_3_3_2_a = 307;
        public const int Cl_13_3_3_2_b = 308;
        public const int Cl_13_3_3_3 = 309;
        public const int Cl_13_3_3_3_a = 310;
        public const int Cl_13_3_3_3_b = 311;
        public const int Cl_13_3_5_a = 312;
        /// <summary>
        /// The section 19 plate-width clauses continue the axial-load block straight after
        /// Cl_13_3_5_a, not a block of their own.
        /// </summary>
        public const int Cl_19_1_3_a = 313;
        public const int Cl_19_1_3_b = 314;
        public const int Cl_19_1_4 = 315;
        //13.4 - Resistance of members to bending
        public const int Cl_13_4_1_1 = 400;
        public const int Cl_13_4_1_1_a_i = 401;
        public const int Cl_13_4_1_1_a_ii = 402;
        public const int Cl_13_4_1_1_a_iii = 403;
        public const int Cl_13_4_1_1_b = 404;
        public const int Cl_13_4_1_1_b_i = 405;
        public const int Cl_13_4_1_1_b_ii = 406;
        public const int Cl_13_4_1_1_b_iii = 407;
        public const int Cl_13_4_1_1_b_iv = 408;
        public const int Cl_13_4_1_3 = 409;
        public const int Cl_13_4_3 = 410;
        /// <summary>
        /// The AISC chapter G entries share the 400 block with the bending clauses and run from 411
        /// to 420.
        /// </summary>
        public const int AISC_G_2_1 = 411;
        public const int AISC_G_2_2_b_i = 412;
        public const int AISC_G_2_3 = 413;
        public const int AISC_G_2_4 = 414;
        public const int AISC_G_2_5 = 415;
        public const int AISC_G_6_1 = 416;
        public const int AISC_G_6_2_a = 417;
        public const int AISC_G_6_2_b = 418;
        public const int AISC_G_4 = 419;
        public const int AISC_G_7 = 420;
        //13.5 - Resistance of members to axial load and bending
        public const int Cl_13_5_a = 500;
        public const int Cl_13_5_b = 501;
        public const int Cl_13_5_c = 502;
        /// <summary>
        /// Cl_13_6 starts at 504, so 503 is not assigned in the 500 block.
        /// </summary>
        public const int Cl_13_6 = 504;
        public const int Cl_13_6_a_i = 505;
        public const int Cl_13_6_a_ii = 506;
        public const int Cl_13_6_a_iii = 507;
        public const int Cl_13_6_b_i = 508;
        public const int Cl_13_6_b_ii = 509;
        public const int Cl_13_6_e_i = 510;
        public const int Cl_13_6_e_ii = 511;
        public const int Cl_13_6_f = 512;
        public const int Cl_13_7 = 513;
        /// <summary>
        /// Cl_13_5_c_1 and Cl_13_5_c_2 come after Cl_13_7, so numbers inside a block are not in
        /// clause order.
        /// </summary>
        public const int Cl_13_5_c_1 = 514;
        public const int Cl_13_5_c_2 = 515;
        //others
        public const int Ziemman_Eq_5_11 = 516;
        public const int AISC_360_10_Eq_F_10_2 = 517;
        public const int AISC_360_10_Eq_F_10_3 = 518;
        public const int AISC_360_10_Eq_F_10_5 = 519;
        //13.8 - Resistance of members to shear
        public const int Cl_13_8 = 600;
        public const int Cl_13_8_2 = 601;
        public const int Cl_13_8_3 = 602;
        public const int Cl_13_8_4 = 603;
        public const int Cl_13_8_5 = 604;
        public const int Cl_13_9_1 = 605;
        public const int Cl_13_9_2 = 606;
        //14 - Joints
        public const int Cl_14_3_4 = 700;
        public const int Cl_14_6_a = 701;
        //8 - Columns
        public const int Cl_8_4 = 800;
        public const int Cl_8_4_2 = 801;
        //Kulak and Grondin
        public const int Kulak_Sec_5_13 = 900;
        public const int Kulak_Table_5_2 = 901;
        //27 - Bridges
        public const int Cl_27_1_7 = 1000;
        public const int Cl_27_1_8_2 = 1001;
        public const int Cl_27_2_2 = 1002;
        public const int Cl_27_2_3 = 1003;
        public const int Cl_27_2_3_1 = 1004;
        public const int Cl_27_2_3_2 = 1005;
        public const int Cl_27_3 = 1006;
        public const int Cl_27_4_2 = 1007;
        public const int Cl_27_5_3_1 = 1008;
        public const int Cl_27_5_3_2 = 1009;
        public const int Cl_27_5_3_2_a = 1010;
        public const int Cl_27_5_3_2_b = 1011;
        public const int Cl_27_5_3_2_c = 1012;
        public const int Cl_27_5_3_4 = 1013;
    }
}
