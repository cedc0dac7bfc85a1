/*
 * Assigns a fixed integer code to each CSA S16-19 clause or table, plus sections of related
 * standards, grouped by hundreds. The 100s hold design requirements, the 200s tension, the 300s
 * compression, the 400s bending, the 500s shear, the 600s combined axial force and bending, the
 * 700s bolted and the 800s welded connections, the 900s a separate reference text, and the 1000s
 * clause 27. Every value in the class is unique, so each code maps back to exactly one constant.
 * As const fields, the values are copied into each assembly that uses them when it compiles, so
 * renumbering requires rebuilding those assemblies.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_19.DesignCode
{
    /// <summary>
    /// ReferencesCSA_S16_19
    /// </summary>
    public static class ReferencesCSA_S16_19
    {
        #region Design Requirements

        /// <summary>
        /// The 100s cover general design requirements. Table_1 shares this range even though it
        /// names a table rather than a clause.
        /// </summary>
        public const int Cl_10_4_2_1 = 100;                     //DesignCodeLocalization.STR_10_4_2_1_References
        public const int Cl_10_4_2_2 = 101;                     //DesignCodeLocalization.STR_10_4_2_2_References
        public const int Table_1 = 102;                         //DesignCodeLocalization.Table_1_References

        #endregion


        #region   -------  Axial Tension            --------

        /// <summary>
        /// Tension takes codes 200 to 202, and the clause 19 entries sit here too, so ranges follow
        /// topic rather than clause number.
        /// </summary>
        public const int Cl_13_2 = 200;                     //ElementsLocalization.STR_13_2_References
        public const int Cl_19_2_1 = 201;                   //ElementsLocalization.STR_19_2_1_References
        public const int Cl_19_2_3 = 202;                   //ElementsLocalization.STR_19_2_3_References

        #endregion


        #region   ------  Axial Compression           -------

        /// <summary>
        /// Compression codes run from 300 to 315 with no gaps. Each value is written out, so
        /// reordering lines changes no code, and a new compression entry would take 316.
        /// </summary>
        public const int Cl_13_3 = 300;                     //ElementsLocalization.STR_13_3_References
        public const int Cl_13_3_1_1 = 301;                 //ElementsLocalization.STR_13_3_1_1_References
        public const int Cl_13_3_1_1_a = 302;               //ElementsLocalization.STR_13_3_1_1_a_References
        public const int Cl_13_3_1_1_b = 303;               //ElementsLocalization.STR_13_3_1_1_b_References
        public const int Cl_13_3_1_1_c = 304;               //ElementsLocalization.STR_13_3_1_1_c_References
        public const int Cl_13_3_1_2 = 305;                 //ElementsLocalization.STR_13_3_1_2_References
        public const int Cl_13_3_2_2 = 306;                 //ElementsLocalization.STR_13_3_2_2_References
        public const int Cl_13_3_2_2_a = 307;               //ElementsLocalization.STR_13_3_2_2_a_References
        public const int Cl_13_3_2_2_b = 308;               //ElementsLocalization.STR_13_3_2_2_b_References
        public const int Cl_13_3_2_3 = 309;                 //ElementsLocalization.STR_13_3_2_3_References
        public const int Cl_13_3_2_3_a = 310;               //ElementsLocalization.STR_13_3_2_3_a_References
        public const int Cl_13_3_2_3_b = 311;               //ElementsLocalization.STR_13_3_2_3_b_References

        public const int Cl_13_3_4_a = 312;                 //ElementsLocalization.STR_13_3_4_a_References
        /// <summary>
        /// These two entries are in the compression range, while Cl_19_2_3 itself is code 202 in
        /// the tension range; all three are distinct codes.
        /// </summary>
        public const int Cl_19_2_3_a = 313;                //ReferencesCSA_S16_19.Cl_19_2_3_a
        public const int Cl_19_2_3_b = 314;                //ReferencesCSA_S16_19.Cl_19_2_3_b
        public const int Cl_19_2_4 = 315;

        #endregion


        #region -------  Bending              -------
        /// <summary>
        /// Bending uses codes 400 to 420. The CSA clauses come first, and from 411 the AISC_ names
        /// mark sections of the AISC specification, which share this range.
        /// </summary>
        public const int Cl_13_4_1_1 = 400;                   //ElementsLocalization.STR_13_4_1_1_References
        public const int Cl_13_4_1_1_a_i = 401;               //ElementsLocalization.STR_13_4_1_1_a_i_References
        public const int Cl_13_4_1_1_a_ii = 402;              //ElementsLocalization.STR_13_4_1_1_a_ii_References
        public const int Cl_13_4_1_1_a_iii = 403;             //ElementsLocalization.STR_13_4_1_1_a_iii_References
        public const int Cl_13_4_1_1_b = 404;                 //ElementsLocalization.STR_13_4_1_1_b_References
        public const int Cl_13_4_1_1_b_i = 405;               //ElementsLocalization.STR_13_4_1_1_b_i_References
        public const int Cl_13_4_1_1_b_ii = 406;              //ElementsLocalization.STR_13_4_1_1_b_ii_References
        public const int Cl_13_4_1_1_b_iii = 407;             //ElementsLocalization.STR_13_4_1_1_b_iii_References
        public const int Cl_13_4_1_1_b_iv = 408;              //ElementsLocalization.STR_13_4_1_1_b_iv_References
        public const int Cl_13_4_1_3 = 409;                   //ElementsLocalization.STR_13_4_1_3_References
        public const int Cl_13_4_3 = 410;                     //ElementsLocalization.STR_13_4_1_3_References

        public const int AISC_G_2_1 = 411;              //AISC_G_2_1_References
        public const int AISC_G_2_2_b_i = 412;          //AISC_G_2_2_b_i_References
        public const int AISC_G_2_3 = 413;              //AISC_G_2_3_References
        public const int AISC_G_2_4 = 414;              //AISC_G_2_4_References
        public const int AISC_G_2_5 = 415;              //AISC_G_2_5_References
        public const int AISC_G_6_1 = 416;              //AISC_G_6_1_References
        public const int AISC_G_6_2_a = 417;            //AISC_G_6_2_a_References
        public const int AISC_G_6_2_b = 418;            //AISC_G_6_2_b_References
        public const int AISC_G_4 = 419;                //AISC_G4_References
        public const int AISC_G_7 = 420;                //AISC_G_7_References

        #endregion


        #region ------   Shear              -------
        /// <summary>
        /// Shear starts at 500, and the next constant, Cl_13_6, takes 504, so no name here holds
        /// 503.
        /// </summary>
        public const int Cl_13_5_a = 500;                   //ElementsLocalization.STR_13_5_a_References
        public const int Cl_13_5_b = 501;                   //ElementsLocalization.STR_13_5_b_References
        public const int Cl_13_5_c = 502;                   //ElementsLocalization.STR_13_5_c_References

        public const int Cl_13_6 = 504;                     //ElementsLocalization.STR_13_6_References
        public const int Cl_13_6_a_i = 505;                   //ElementsLocalization.STR_13_6_a_i_References
        public const int Cl_13_6_a_ii = 506;                  //ElementsLocalization.STR_13_6_a_ii_References
        public const int Cl_13_6_a_iii = 507;                  //ElementsLocalization.STR_13_6_a_iii_References
        public const int Cl_13_6_b_i = 508;                   //ElementsLocalization.STR_13_6_b_i_References
        public const int Cl_13_6_b_ii = 509;                   //ElementsLocalization.STR_13_6_b_ii_References
        public const int Cl_13_6_e_i = 510;                   //ElementsLocalization.STR_13_6_e_i_References
        public const int Cl_13_6_e_ii = 511;                   //ElementsLocalization.STR_13_6_e_ii_References
        public const int Cl_13_6_f = 512;                   //ElementsLocalization.STR_13_6_f_References
        public const int Cl_13_7 = 513;                     //ElementsLocalization.STR_13_7_References
        /// <summary>
        /// The Cl_13_5_c and Cl_13_5_d entries (514 to 518) come after Cl_13_7 numerically, so
        /// codes in this range do not follow clause order.
        /// </summary>
        public const int Cl_13_5_c_1 = 514;                  //ReferencesCSA_S16_19.Cl_13_5_c_1
        public const int Cl_13_5_c_2 = 515;                  //ReferencesCSA_S16_19.Cl_13_5_c_2
        public const int Cl_13_5_c_4 = 516;                  //ReferencesCSA_S16_19.Cl_13_5_c_4
        public const int Cl_13_5_d_1 = 517;                  //ReferencesCSA_S16_19.Cl_13_5_d_1
        public const int Cl_13_5_d_2 = 518;                  //ReferencesCSA_S16_19.Cl_13_5_d_2

        /// <summary>
        /// These names use the upper-case CL prefix where most use Cl. C# names are case-sensitive,
        /// so references must use this exact spelling.
        /// </summary>
        public const int CL_13_6_g = 519;                   //ElementsLocalization.STR_13_6_g_References
        public const int CL_13_6_g_1 = 520;                  //ReferencesCSA_S16_19.Cl_13_6_g_1
        public const int CL_13_6_g_2 = 521;                 //ReferencesCSA_S16_19.Cl_13_6_g_2
        public const int CL_13_6_g_a = 522;
        public const int CL_13_6_g_b = 523;

        /// <summary>
        /// Cl_13_6_h_i (524) is the highest shear code, which leaves 525 to 599 free.
        /// </summary>
        public const int Cl_13_6_h_i = 524;
        #endregion


        #region ------   Axial Compression and Bending  -------
        /// <summary>
        /// Combined-force codes span 600 to 608, and the clause 13.9 tension-and-bending entries
        /// share this range with clause 13.8.
        /// </summary>
        public const int Cl_13_8 = 600;                   //ElementsLocalization.STR_13_8_4_References
        public const int Cl_13_8_2 = 601;                 //ElementsLocalization.STR_13_8_2_References
        public const int Cl_13_8_3 = 602;                 //ElementsLocalization.STR_13_8_3_References
        public const int Cl_13_8_4 = 603;                 //ElementsLocalization.STR_13_8_4_References
        public const int Cl_13_8_5 = 604;                 //ElementsLocalization.STR_13_8_5_References
        public const int Cl_13_8_6 = 605;                 //ElementsLocalization.STR_13_8_6_References
        public const int Cl_13_9_1 = 606;                 //ElementsLocalization.STR_13_9_1_References
        public const int Cl_13_9_2 = 607;                 //ElementsLocalization.STR_13_9_2_References
        public const int Cl_13_9_3 = 608;                 //ElementsLocalization.STR_13_9_3_References


        #endregion


        #region ------   Bolted Connections  -------
        /// <summary>
        /// Bolted connections use the 700s and welded connections the 800s, with two entries each.
        /// </summary>
        public const int Cl_14_3_4 = 700;                 //ElementsLocalization.STR_14_3_4_References
        public const int Cl_14_6 = 701;                   //ElementsLocalization.STR_14_3_4_References
        #endregion


        #region ------   Welded Connections  -------
        public const int Cl_8_4 = 800;                    //WeldsSection.STR_8_4_References
        public const int Cl_8_4_2 = 801;                  //WeldsSection.STR_8_4_2_References
        #endregion


        #region ------ Kulak

        /// <summary>
        /// The 900s hold a section and a table of a separate reference text, marked by the shared
        /// name prefix.
        /// </summary>
        public const int Kulak_Sec_5_13 = 900;            //Kulak_Sec_5_13_References
        public const int Kulak_Table_5_2 = 901;           //Kulak_Table_5_2_References

        #endregion


        #region Block Shear Failure - Cl 27.2

        /// <summary>
        /// Clause 27 codes run from 1000 to 1013 in clause order, so the next free code is 1014.
        /// </summary>
        public const int Cl_27_1_7 = 1000;                //Cl_27_1_7_References
        public const int Cl_27_1_8_2 = 1001;                //Cl_27_1_8_2_References
        public const int Cl_27_2_2 = 1002;                  //Cl_27_2_2_References
        public const int Cl_27_2_3 = 1003;                //Cl_27_2_3_References
        public const int Cl_27_2_3_1 = 1004;                //Cl_27_2_3_1_References
        public const int Cl_27_2_3_2 = 1005;                //Cl_27_2_3_2_References
        public const int Cl_27_3 = 1006;                    //Cl_27_3_References
        public const int Cl_27_4_2 = 1007;                    //Cl_27_3_References

        /// <summary>
        /// Cl_27_5_3_2 and its lettered subclauses a, b and c take the consecutive codes 1009 to
        /// 1012.
        /// </summary>
        public const int Cl_27_5_3_1 = 1008;                //Cl_27_5_3_1_References
        public const int Cl_27_5_3_2 = 1009;                //Cl_27_5_3_2_References
        public const int Cl_27_5_3_2_a = 1010;                //Cl_27_5_3_2_References
        public const int Cl_27_5_3_2_b = 1011;              //Cl_27_5_3_2_b_References
        public const int Cl_27_5_3_2_c = 1012;                 //Cl_27_5_3_2_c_References
        public const int Cl_27_5_3_4 = 1013;                //Cl_27_3_References

        #endregion

    }


}
