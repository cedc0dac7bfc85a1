/*
 * Maps design clauses, tables and equations from other sources to integer reference codes, held as
 * public constants in a static class whose #region blocks follow a clause outline. The values come
 * in blocks of hundreds that track the regions, from 100 for factored loads up to the 1000 series
 * for clause 27, and every constant has a distinct value. Nothing is computed here. Because the
 * members are const, C# copies each value into calling code at compile time, so a changed number
 * takes effect there only after that code is rebuilt.
 */
namespace Bentley.Structural.CSASteelDesign.CSA_S16_09.DesignCode
{
    /// <summary>
    /// The class is static and has only const members, so there is no instance and no state to set
    /// up.
    /// </summary>
    public static class ReferencesCSA_S16_09
    {
        #region 10. Factored Loads and Factored Resistances
        #region 10.4 Combinations of Loads
        #region 10.4.2 Factored Load Effects
        #region 10.4.2.1 Resistances and Design Strength
        /// <summary>
        /// The factored-load block uses 100 to 102, including the table code.
        /// </summary>
        public const int Cl_10_4_2_1 = 100;
        #endregion

        #region 10.4.2.2 Consistent Units
        public const int Cl_10_4_2_2 = 101;
        #endregion

        #region Table 1 - Load factors for critical load combinations
        public const int Table_1 = 102;
        #endregion
        #endregion
        #endregion
        #endregion

        #region
        #region 13.2 Capacity of Sections and Members
        /// <summary>
        /// The unnamed outer region spans the 200 to 700 series. Its 13.2 block takes 200 to 202,
        /// including the two 19.2 constants nested in it.
        /// </summary>
        public const int Cl_13_2 = 200;

        #region 19.2.1 Proportioning and Design
        public const int Cl_19_2_1 = 201;
        #endregion

        #region 19.2.3 Special Cases
        public const int Cl_19_2_3 = 202;
        #endregion
        #endregion

        #region 13.3 Section Properties
        /// <summary>
        /// The 13.3 section-property block runs from 300 to 315 without a gap, including the 19.1
        /// constants at 313 to 315.
        /// </summary>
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

        #region 19.1.3 - Load Introduced through Plates
        public const int Cl_19_1_3_a = 313;
        public const int Cl_19_1_3_b = 314;
        #endregion
        #region 19.1.4 - Plate Girders
        public const int Cl_19_1_4 = 315;
        #endregion

        #endregion

        #region 13.4 Member Strength
        #region 13.4.1 Axial
        #region 13.4.1.1 Compression
        /// <summary>
        /// The compression subclause codes run from 400 to 408 in declaration order.
        /// </summary>
        public const int Cl_13_4_1_1 = 400;
        public const int Cl_13_4_1_1_a_i = 401;
        public const int Cl_13_4_1_1_a_ii = 402;
        public const int Cl_13_4_1_1_a_iii = 403;
        public const int Cl_13_4_1_1_b = 404;
        public const int Cl_13_4_1_1_b_i = 405;
        public const int Cl_13_4_1_1_b_ii = 406;
        public const int Cl_13_4_1_1_b_iii = 407;
        public const int Cl_13_4_1_1_b_iv = 408;
        #endregion

        #region 13.4.1.3 Minor-Axis Bending

        public const int Cl_13_4_1_3 = 409;
        #endregion
        #region 13.4.3 - Combined Axial Compression and Bending
        public const int Cl_13_4_3 = 410;
        /// <summary>
        /// Constants prefixed AISC continue the 400 series at 411 to 420 inside the 13.4.3 region,
        /// directly after Cl_13_4_3.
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

        #endregion
        #endregion

        #region 13.4.2 Strength in Shear

        #region 13.4.2.1 - Flexural Shear Capacities
        #region 13.4.2.1(a)
        public const int Cl_13_5_a = 500;
        #endregion
        #region 13.4.2.1(b)
        public const int Cl_13_5_b = 501;
        #endregion
        #region 13.4.2.1(c)
        public const int Cl_13_5_c = 502;
        #region 13.4.2.1(c_1)
        /// <summary>
        /// Cl_13_5_c_1 and Cl_13_5_c_2 take 514 and 515, which are above constants declared after
        /// them, so numeric order does not follow declaration order here.
        /// </summary>
        public const int Cl_13_5_c_1 = 514;
        #endregion
        #region 13.4.2.1(c_2)
        public const int Cl_13_5_c_2 = 515;
        #endregion
        #endregion
        /// <summary>
        /// Cl_13_6 is 504, and the subclause codes after it continue from 505 to 512.
        /// </summary>
        public const int Cl_13_6 = 504;
        #region 13.4.2.1(a)(i)
        public const int Cl_13_6_a_i = 505;
        #endregion
        #region 13.4.2.1(a)(ii)
        public const int Cl_13_6_a_ii = 506;
        #endregion
        #region 13.4.2.1(a)(iii)
        public const int Cl_13_6_a_iii = 507;
        #endregion
        #region 13.4.2.1(b)(i)
        public const int Cl_13_6_b_i = 508;
        #endregion
        #region 13.4.2.1(b)(ii)
        public const int Cl_13_6_b_ii = 509;
        #endregion
        #region 13.4.2.1(e)(i)
        public const int Cl_13_6_e_i = 510;
        #endregion
        #region 13.4.2.1(e)(ii)
        public const int Cl_13_6_e_ii = 511;
        #endregion
        #region 13.4.2.1(f)
        public const int Cl_13_6_f = 512;
        #endregion
        #endregion
        #region 13.4.2.2 - Transverse Web Stiffeners
        /// <summary>
        /// Cl_13_7 is 513. The equation references from other sources below it take 516 to 519.
        /// </summary>
        public const int Cl_13_7 = 513;
        #region 13.4.2.2(b)
        public const int Ziemman_Eq_5_11 = 516;
        public const int AISC_360_10_Eq_F_10_2 = 517;
        public const int AISC_360_10_Eq_F_10_3 = 518;
        public const int AISC_360_10_Eq_F_10_5 = 519;
        #endregion
        #endregion
        #endregion

        #region 13.4.3 Bending

        #endregion

        #region 13.4.4 Combined Bending and Shear
        /// <summary>
        /// The 600 series covers combined bending and shear and runs from 600 to 606, including the
        /// two 13_9 constants.
        /// </summary>
        public const int Cl_13_8 = 600;
        #region Cl_13_8_2
        public const int Cl_13_8_2 = 601;
        #endregion
        #region Cl_13_8_3
        public const int Cl_13_8_3 = 602;
        #endregion
        #region Cl_13_8_4
        public const int Cl_13_8_4 = 603;
        #endregion
        #region Cl_13_8_5
        public const int Cl_13_8_5 = 604;
        #endregion
        #region Cl_13_9_1
        public const int Cl_13_9_1 = 605;
        #endregion
        #region Cl_13_9_2
        public const int Cl_13_9_2 = 606;
        #endregion
        #endregion

        #region 13.4.5 Bending and Torsion
        #region 13.4.5.1 Normal Stress
        /// <summary>
        /// Only 700 and 701 use the 700 series. The clause 14 regions that follow declare no
        /// constants.
        /// </summary>
        public const int Cl_14_3_4 = 700;
        public const int Cl_14_6_a = 701;
        #endregion
        #endregion
        #endregion
        #endregion

        #region 14 Members Subject to Torsion

        #region 14.3 Closed HSS
        #region 14.3.4 Shear and Torsion Combined
        #endregion
        #endregion

        #region 14.6 Segmental Method

        #region 14.6(a) Monosymmetrical Beams Subject to Torsion or Bending About an Axis Perpendicular to the Axis of Symmetry
        #endregion
        #endregion


        #endregion

        #region 8 Design for Earthquake Effects
        #region 8.4 Seismic Code for Moment Frames and Concentrically Braced Frames
        #region 8.4.1 General Requirements for Beams and Columns
        /// <summary>
        /// The clause 8 block uses 800 and 801, then the 900 series for its two Kulak references.
        /// </summary>
        public const int Cl_8_4 = 800;

        #region 8.4.1.2 Doubly Symmetrical I-Shaped Sections
        public const int Cl_8_4_2 = 801;
        #endregion
        #endregion

        #region 8.4.6 Design Requirements for Concentrically Braced Frames

        #region 8.4.6.2 Provisions for Limited Ductility Concentrically Braced Frames
        #region 8.4.6.2 Moderately Ductile Frames (Steel)
        public const int Kulak_Sec_5_13 = 900;
        public const int Kulak_Table_5_2 = 901;
        #endregion
        #endregion
        #endregion
        #endregion
        #endregion

        #region 27 Steel Structures (Limit States Design)
        #region 27.1 Scope
        #region 27.1.7 The Effects of Service Loads
        /// <summary>
        /// Clause 27 codes form the 1000 series, 1000 to 1013, with 27.1 taking 1000 and 1001.
        /// </summary>
        public const int Cl_27_1_7 = 1000;
        #region 27.1.8.2 Maximum Lateral Displacements Under Seismic Loading
        public const int Cl_27_1_8_2 = 1001;
        #endregion
        #endregion
        #endregion

        #region 27.2 Classification of Sections
        #region 27.2.2 Classification of Cross-Sections for Flexural Compression
        /// <summary>
        /// The classification codes are 1002 to 1005.
        /// </summary>
        public const int Cl_27_2_2 = 1002;
        #endregion


        #region 27.2.3 Classification of Cross-Sections for Axial Compression

        #region 27.2.3.1 Axial Compression in Main Y-Y Axis
        public const int Cl_27_2_3_1 = 1004;
        #endregion

        #region 27.2.3.2 Axial Compression in Main X-X Axis
        public const int Cl_27_2_3_2 = 1005;
        #endregion

        #region 27.2.3 Classification of Cross-Sections for Axial Compression
        /// <summary>
        /// Cl_27_2_3 is declared after its subclauses yet holds 1003, below their 1004 and 1005, so
        /// the parent keeps the lower value.
        /// </summary>
        public const int Cl_27_2_3 = 1003;
        #endregion

        #endregion

        #region 27.3 Yield Load and Resistance Factor
        /// <summary>
        /// 1006 and 1007 cover yield load and axial compression.
        /// </summary>
        public const int Cl_27_3 = 1006;
        #endregion


        #region 27.4 Member Strength
        #region 27.4.2 Axial Compression
        public const int Cl_27_4_2 = 1007;
        #endregion
        #endregion

        #region 27.5 Combined Compression and Bending
        #region 27.5.3 Doubly Symmetric Members
        #region 27.5.3.1 Interaction Equation in Bending
        public const int Cl_27_5_3_1 = 1008;
        #endregion

        #region 27.5.3.2 Factored Resistance in Bending
        /// <summary>
        /// Cl_27_5_3_2 is 1009, and its items a, b and c follow as 1010 to 1012.
        /// </summary>
        public const int Cl_27_5_3_2 = 1009;
        #region 27.5.3.2 (a)
        public const int Cl_27_5_3_2_a = 1010;
        #endregion
        #region 27.5.3.2 (b)
        public const int Cl_27_5_3_2_b = 1011;
        #endregion
        #region 27.5.3.2 (c)
        public const int Cl_27_5_3_2_c = 1012;
        #endregion
        #endregion

        #region 27.5.3.4 Biaxial Bending
        /// <summary>
        /// 1013 is the highest value declared in this class.
        /// </summary>
        public const int Cl_27_5_3_4 = 1013;
        #endregion

        #endregion
        #endregion
        #endregion
        #endregion

    }
}
