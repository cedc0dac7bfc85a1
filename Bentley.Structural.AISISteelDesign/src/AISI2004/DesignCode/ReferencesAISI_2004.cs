/*
 * Holds integer codes for AISI 2004 clauses, equations and tables, grouped under heading comments.
 * Each name carries a clause number with underscores where the headings use dots. The class has
 * only public constants and no lookup logic.
 */
using System;

namespace Bentley.Structural.AISISteelDesign.AISI2004.DesignCode
{
    /// <summary>
    /// Every value is distinct: 100 to 140, 200 to 223 and 236, 300 to 309, 400 to 427, then 504,
    /// 604, 704, 814 and 815. Because these are const, callers compile the numbers in, so changing
    /// a value means rebuilding every assembly that uses it.
    /// </summary>
    public static class ReferencesAISI_2004
    {
        // B.2   TENSION MEMBERS   Data can be found in page 16 - 21.
        public const int E_B_2_1_1 = 100;
        public const int E_B_2_1_2 = 101;
        public const int E_B_2_1_3 = 102;
        public const int E_B_2_1_4 = 103;
        public const int E_B_2_1_5 = 104;
        public const int SEC_B_2_1 = 105;
        // B.2.3   Tension Members
        public const int E_B_2_3_1 = 106;
        public const int E_B_2_3_2 = 107;
        public const int E_B_2_3_3 = 108;
        public const int E_B_2_3_4 = 109;
        public const int E_B_2_3_5 = 110;
        public const int E_B_2_3_6 = 111;
        public const int E_B_2_3_7 = 112;
        public const int E_B_2_3_8 = 113;
        public const int E_B_2_3_9 = 114;
        public const int E_B_2_3_10 = 115;
        // B.3   FLEXURAL MEMBER
        public const int SEC_B_3_1 = 116;
        public const int SEC_B_3_2 = 117;
        public const int E_B_3_2_2 = 118;
        public const int E_B_3_2_3 = 119;
        public const int E_B_3_2_4 = 120;
        public const int E_B_3_2_5 = 121;
        public const int E_B_3_2_6 = 122;
        public const int E_B_3_2_7 = 123;
        // B.4   AXIALLY LOADED COMPRESSION MEMBERS
        public const int E_B_4_1 = 124;
        public const int E_B_4_2 = 125;
        public const int E_B_4_2_1 = 126;
        public const int E_B_4_2_2 = 127;
        public const int E_B_4_2_3 = 128;
        public const int E_B_4_2_4 = 129;
        public const int E_B_4_2_5 = 130;
        public const int E_B_4_2_6 = 131;
        public const int E_B_4_2_7 = 132;
        public const int E_B_4_2_8 = 133;
        public const int E_B_4_2_9 = 134;
        public const int E_B_4_2_10 = 135;
        public const int E_B_4_2_11 = 136;
        public const int SEC_B_4_2 = 137;
        public const int TAB_B_4_2 = 138;
        // B.1   Yielding
        public const int SEC_B_1_1 = 139;
        public const int SEC_B_1_2 = 140;


        // C.2 DETERMINATION OF TENSILE STRENGTH Data can be found in page 32 - 32
        public const int SEC_C_2_a = 200;
        public const int TABLE_C3_4_1_1 = 201;
        public const int TABLE_C3_4_1_2 = 202;
        public const int TABLE_C3_4_1_3 = 203;
        public const int TABLE_C3_4_1_4 = 204;
        public const int E_C_3_4_1_1 = 205;
        public const int SEC_C_3_4 = 206;
        // C.4   CYLINDRICAL TUBULAR MEMBERS
        public const int SEC_C_4 = 207;
        public const int SEC_C_4_1 = 208;
        public const int SEC_C_4_2 = 209;
        public const int SEC_C_4_3 = 210;
        public const int SEC_C_4_4 = 211;
        public const int E_C_4_1 = 212;
        public const int E_C_4_2 = 213;
        public const int E_C_4_3 = 214;
        public const int E_C_4_4 = 215;
        public const int E_C_4_1_1 = 216;
        public const int E_C_4_2_1 = 217;
        public const int E_C_4_2_3 = 218;
        public const int E_C_4_5_1 = 219;
        // C.6   COMBINED FORCES Data can be found in page 44 - 44
        public const int E_C_6_2_5 = 220;
        public const int E_C_6_2_6 = 221;
        public const int E_C_6_2_7 = 222;
        /// <summary>
        /// E_C_3_1_2_1_12 and SEC_C_2_b sit under the C.6 heading as 223 and 236, away from the
        /// other C.3.1 and C.2 codes, so look codes up by name rather than by block.
        /// </summary>
        public const int E_C_3_1_2_1_12 = 223;
        public const int SEC_C_2_b = 236;


        // C.1   YIELDING Data can be found in page 29 .
        public const int E_C_2_1 = 300;
        public const int E_C_2_2 = 301;
        public const int SEC_C_2_C = 302;
        // C.3.2   Closed CrossSection(Boxand Tubular Sections)
        public const int E_C_3_2_1_1 = 303;
        public const int SEC_C_3_2_1 = 304;
        /// <summary>
        /// E_C_3_2_1_5 and _6 take 305 and 306, ahead of _2 to _4 at 307 to 309.
        /// </summary>
        public const int E_C_3_2_1_5 = 305;
        public const int E_C_3_2_1_6 = 306;
        public const int E_C_3_2_1_2 = 307;
        public const int E_C_3_2_1_3 = 308;
        public const int E_C_3_2_1_4 = 309;


        // C.3.1   Open CrossSections,I - ,C - ,and Z - Sections
        public const int E_C_3_1_1_1 = 400;
        public const int E_C_3_1_2_1_1 = 401;
        public const int SEC_C_3_1_2_1 = 402;
        public const int E_C_3_1_2_1_2 = 403;
        public const int E_C_3_1_2_1_3 = 404;
        public const int E_C_3_1_2_1_4 = 405;
        public const int E_C_3_1_2_1_5 = 406;
        public const int E_C_3_1_2_1_6 = 407;
        public const int E_C_3_1_2_1_7 = 408;
        public const int E_C_3_1_2_1_8 = 409;
        public const int E_C_3_1_2_1_9 = 410;
        public const int E_C_3_1_2_1_10 = 411;
        public const int E_C_3_1_2_1_11 = 412;
        public const int E_C_3_1_2_2_1 = 413;
        public const int E_C_3_1_2_2_2 = 414;
        public const int E_C_3_1_3_1 = 415;
        public const int SEC_C_3_1_3 = 416;
        public const int TABLE_C_3_1_3_1 = 417;
        public const int E_C_3_1_4_1 = 418;
        public const int SEC_C_3_1_1 = 419;
        public const int SEC_C_3_1_2 = 420;
        public const int SEC_C_3_1_2_2 = 421;
        // C.6   COMBINED FORCES
        public const int SEC_C_6 = 422;
        public const int E_C_6_1_1 = 423;
        public const int E_C_6_1_2 = 424; 
        public const int E_C_6_1_3 = 425;
        public const int E_C_6_1_4 = 426;
        public const int SEC_C_6_1 = 427;
        // C.3.3   G - Sections  Page 36

        public const int SEC_C_3_3 = 504;

        // C.3.5   Single Angle Design


        public const int SEC_C_3_5 = 604;

        // C.5   WALL STIFFENERS 

        public const int SEC_C_5_1 = 704;
        /// <summary>
        /// These jump to 814 and 815 instead of following 704.
        /// </summary>
        public const int SEC_C_5_2 = 814;
        public const int SEC_C_5_2a = 815;
    }
}
