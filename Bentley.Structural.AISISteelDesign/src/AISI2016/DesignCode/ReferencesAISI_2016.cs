/*
 * Holds integer constants that tag references to AISI 2016 clauses, equations and tables, grouped
 * in regions by part of the code. Each is a compile-time const, so its value is copied into every
 * assembly that uses it, and changing a number means rebuilding those callers. No two constants
 * here share a value, but the values come from several unrelated ranges and do not follow name
 * order, so a number alone says nothing about its clause; a new entry needs a number not already
 * listed here.
 */
namespace Bentley.Structural.AISISteelDesign.AISI2016.DesignCode
{
    /// <summary>
    /// Design Code References, these codes is sorted in alphabatical order
    /// </summary>
    /// <remarks>
    /// A : AISI 2016
    /// B : APPENDIX 1
    /// C : SECTION B SPECIFICATION-REQUIREMENTS -- SERVICEBILITY AND DEFLECTION
    /// D : SECTION C: --- SPECIFICATION --- METHOD OF COMPUTING EFFECTIVE WIDTHS
    /// E : SECTION D: TENSION MEMBERS
    /// F : SECTION E: COMPRESSION MEMBER
    /// G : SECTION F: FLEXURAL MEMBERS
    /// H : SECTION G: SHEAR STRENGHT
    /// I : SECTION H: COMBINED STRENGTH
    /// J : SECTION L: CONNECTIONS OF FRAMING
    /// 
    /// 2: END NUMBER
    /// 14: PAGE NUMBER
    /// </remarks>

    #region Code Reference 

    public static class ReferencesAISI_2016
    {
        #region AP_1_1

        /// <summary>
        /// Appendix 1.1 entries run from 101 to 105, with SEC_AP_1_1 last at 105.
        /// </summary>
        public const int E_AP_1_1_1 = 101;
        public const int E_AP_1_1_2 = 102;
        public const int E_AP_1_1_3 = 103;
        public const int E_AP_1_1_4 = 104;
        public const int SEC_AP_1_1 = 105;

        #endregion
        #region AP_1_1_2
        public const int E_AP_1_1_2_1 = 106;
        public const int E_AP_1_1_2_2 = 107;
        public const int E_AP_1_1_2_3 = 108;
        public const int E_AP_1_1_2_4 = 109;
        public const int E_AP_1_1_2_5 = 110;
        public const int E_AP_1_1_2_6 = 111;
        public const int E_AP_1_1_2_7 = 112;
        public const int E_AP_1_1_2_8 = 113;
        public const int E_AP_1_1_2_9 = 114;
        public const int E_AP_1_1_2_10 = 115;
        #endregion

        #region AP_1_2
        /// <summary>
        /// This group starts at 118, so 116 and 117 are not assigned anywhere in this class.
        /// </summary>
        public const int E_AP_1_2_2_2 = 118;
        public const int E_AP_1_2_2_3 = 119;
        public const int E_AP_1_2_2_4 = 120;
        public const int E_AP_1_2_2_5 = 121;
        public const int E_AP_1_2_2_6 = 122;
        public const int E_AP_1_2_2_7 = 123;
        #endregion
        #region AP_1_3
        /// <summary>
        /// Order breaks here: E_AP_1_3_7 is 124 and E_AP_1_3_10 is 125, both below E_AP_1_3_1 at
        /// 126. E_AP_1_3_8 and E_AP_1_3_9 are swapped at 135 and 134, and 129 and 133 are skipped.
        /// </summary>
        public const int E_AP_1_3_1 = 126;
        public const int E_AP_1_3_2 = 127;
        public const int E_AP_1_3_3 = 128;
        public const int E_AP_1_3_4 = 130;
        public const int E_AP_1_3_5 = 131;
        public const int E_AP_1_3_6 = 132;
        public const int E_AP_1_3_7 = 124;
        public const int E_AP_1_3_8 = 135;
        public const int E_AP_1_3_9 = 134;
        public const int E_AP_1_3_10 = 125;
        public const int E_AP_1_3_11 = 136;
        public const int SEC_AP_1_3 = 137;
        public const int TAB_AP_1_3_1 = 138;

        #endregion

        #region B_4_1
        public const int SEC_B_4_1 = 139;
        /// <summary>
        /// 700 is the same integer as SEC_B_1_3 in ReferencesAISI_2012; only the class name tells
        /// the two apart.
        /// </summary>
        public const int TAB_B_4_1_1 = 700;
        #endregion

        #region D_2_1_EffectiveSection
        public const int E_D_2_1 = 300;
        public const int E_D_3_1 = 301;
        public const int SEC_D_2 = 200;
        public const int SEC_D_3 = 236;
        #endregion

        #region E_E_2_1_For_ConcentricTension
        /// <summary>
        /// E_E_2_1 is 1000 while E_E_2_2 to E_E_2_4 are 213 to 215; the constants from 1001 to 1003
        /// below continue on from 1000.
        /// </summary>
        public const int E_E_2_1 = 1000;
        public const int E_E_2_2 = 213;
        public const int E_E_2_3 = 214;
        public const int E_E_2_4 = 215;

        public const int E_E_2_1_1 = 216;
        public const int E_E_2_2_1 = 217;
        public const int E_E_2_2_3 = 218;

        /// <summary>
        /// These three fall in the 400s, interleaved with the SEC_F_2_1_MAIN values 408, 410 and
        /// 411, and they run downward: 412, 409, 407.
        /// </summary>
        public const int E_E_2_2_4 = 412;
        public const int E_E_2_2_5 = 409;
        public const int E_E_2_2_6 = 407;


        #endregion
        #region E_E_3_1_For_ConcentricCompression
        /// <summary>
        /// The last two names are swapped against their values: 1_2 is 222 and 1_3 is 221.
        /// </summary>
        public const int E_E_3_1_1_1_1 = 220;
        public const int E_E_3_1_1_1_2 = 222;
        public const int E_E_3_1_1_1_3 = 221;
        #endregion
        #region E_E_4_1_For_ConcentricLoads
        /// <summary>
        /// Values count down from 233 to 230 as the name number rises.
        /// </summary>
        public const int E_E_4_1_1 = 233;
        public const int E_E_4_1_2 = 232;
        public const int E_E_4_1_3 = 231;
        public const int E_E_4_1_4 = 230;
        #endregion

        #region E_AP_2_3_1_3_For_ConnectionInConcentricTension
        public const int E_AP_2_3_1_3_1 = 229;
        public const int E_AP_2_3_1_3_2 = 228;
        public const int E_AP_2_3_1_3_3 = 224;
        public const int E_AP_2_3_1_3_4 = 225;
        public const int E_AP_2_3_1_3_5 = 226;
        public const int E_AP_2_3_1_3_6 = 227;
        public const int E_AP_2_3_1_3_7 = 235;

        /// <summary>
        /// SEC_E_4 (234) sits in this region, next to the connection entries, and not with the
        /// E_E_4_1 equations above.
        /// </summary>
        public const int SEC_E_4 = 234;
        #endregion
        #region E_E_2_ForCE_ConcentricCompression
        public const int SEC_E_2 = 1001;
        public const int E_E_3_1_1 = 1002;
        public const int SEC_E_3 = 1003;
        #endregion
        #region SEC E_E_2_2
        public const int SEC_E_2_2 = 209;
        #endregion

        #region SEC_F_2_1_MAIN
        /// <summary>
        /// This region mixes values in the 400s with 2000 to 2002; 2000 and 2001 also appear as
        /// warning codes in WarningsConstants2016, which is a separate class.
        /// </summary>
        public const int E_F_2_1_4 = 403;
        public const int E_F_2_1_5 = 404;
        public const int E_F_2_1_1_1 = 405;
        public const int E_F_2_1_1_2 = 410;
        public const int E_F_2_1_1_3 = 2000;
        public const int E_F_2_1_1_4 = 408;
        public const int E_F_2_1_1_5 = 2001;
        public const int E_F_2_1_2_1 = 406;
        public const int E_F_2_1_2_2 = 2002;
        public const int E_F_2_1_2_3 = 411;
        public const int E_F_2_1_3_1 = 402;
        public const int E_F_2_1_4_1 = 413;
        public const int E_F_2_1_4_2 = 414;
        public const int E_F_2_3_1 = 423;
        public const int E_F_2_3_2 = 424;
        public const int E_F_2_3_3 = 425;
        public const int E_F_2_3_4 = 426;
        #endregion
        #region SEC_F_4_For_WebCrippling
        /// <summary>
        /// The section tag 463 is listed before its equations, 451 to 455.
        /// </summary>
        public const int SEC_F_4 = 463;
        public const int E_F_4_1_1 = 451;
        public const int E_F_4_1_2 = 452;
        public const int E_F_4_1_3 = 453;
        public const int E_F_4_1_4 = 454;
        public const int E_F_4_1_5 = 455;
        #endregion
        #region SEC_F_2

        /// <summary>
        /// These take 1100 to 1103. E_F_3_1_1 takes 1104 and SEC_F_3 takes 1106, so 1105 is not
        /// assigned.
        /// </summary>
        public const int E_F_2_1_1 = 1100;
        public const int E_F_2_1_2 = 1101;
        public const int E_F_2_1_3 = 1102;
        public const int SEC_F_2_1 = 1103;


        #endregion
        #region SEC_F_3
        public const int E_F_3_1_1 = 1104;
        #endregion
        #region SEC_F_2_3
        public const int SEC_F_2_3 = 427;
        #endregion
        #region SEC F_2
        public const int SEC_F_2 = 419;
        #endregion
        #region SEC C_3_1_12(Local Buckling)
        public const int SEC_C_3_1_2 = 420;
        #endregion
        #region Sec F-3 (Distortional Buckling)
        public const int SEC_F_3 = 1106;
        #endregion
        #region SEC_G_2_1_SingleMainMember
        /// <summary>
        /// E_G_2_1_2a and E_G_2_1_3a have no counterparts without the suffix in this class.
        /// </summary>
        public const int E_G_2_1_1 = 303;
        public const int E_G_2_1_2a = 307;
        public const int E_G_2_1_3a = 308;
        public const int E_G_2_1_4 = 309;
        public const int E_G_2_3_3 = 305;
        public const int E_G_2_3_4 = 306;
        #endregion


        #region SEC_G_5
        public const int E_G_5_1 = 205;
        /// <summary>
        /// SEG_G_5 keeps this spelling, and callers must use this exact name.
        /// </summary>
        public const int SEG_G_5 = 206;
        public const int TAB_G_5_1 = 201;
        public const int TAB_G_5_2 = 202;
        public const int TAB_G_5_3 = 203;
        public const int TAB_G_5_4 = 204;
        #endregion
        #region SEC_2_2_2
        public const int E_G_2_2_1 = 1200;
        public const int E_G_2_2_2 = 1201;
        public const int E_G_2_3_1 = 1202;
        public const int E_G_2_3_2 = 1203;
        public const int SEC_G_2_2 = 1204;
        #endregion
        /// <summary>
        /// SEC_G_2 lies outside any region; its value, 304, falls among the SEC_G_2_1 values from
        /// 303 to 309.
        /// </summary>
        public const int SEC_G_2 = 304;

        #region SEC_H_2  : Concetnrated Loads and Reactions
        public const int SEC_H_2 = 504;
        #endregion



        #region SEC_H_3 : Combined Bending and Axial Loads
        public const int SEC_H_3 = 604;
        #endregion

        #region SectionC
        public const int E_H_1_1_1 = 1300;
        public const int E_H_1_1_2 = 1301;
        public const int E_H_1_2_1 = 1302;

        // Section C : Servicebility and Deflection
        public const int E_C_1_2_1_1_1 = 1500;
        public const int E_C_1_2_1_1_2 = 1501;
        public const int E_C_1_2_1_1_3 = 1502;
        /// <summary>
        /// SEC_C_1_2 is 815, outside the 1500 series used by the equations around it.
        /// </summary>
        public const int SEC_C_1_2 = 815;

        public const int E_C_1_2_1_1_5 = 1503;
        public const int E_C_1_2_1_1_6 = 1504;
        public const int E_C_1_2_1_1_7 = 1505;
        public const int E_C_1_2_1_1_8 = 1506;
        /// <summary>
        /// SEC_C_1_1_1_3 and its two equations carry the 1500 series on, from 1507 to 1509.
        /// </summary>
        public const int SEC_C_1_1_1_3 = 1507;
        public const int E_C_1_1_1_3_1 = 1508;
        public const int E_C_1_1_1_3_2 = 1509;
        #endregion
    }
    #endregion
}
