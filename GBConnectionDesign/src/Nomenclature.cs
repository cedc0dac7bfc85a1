/*
 * Maps numeric variable IDs to localized descriptions and display-name templates through two-level
 * lookup tables, and records which IDs have been read. Each ID first indexes VECTOR_DESC_INDEX or
 * VECTOR_DISPLAY_INDEX, and the value found there selects the text in VECTOR_DESC or
 * VECTOR_DISPLAY, so several IDs can share one entry. Description and DisplayName set the ID's
 * flag in the static FUsedVariables array as a side effect. IsUsed reads a flag without changing
 * it, and ClearUsed resets all 230 flags. The flags persist across calls, so IsUsed reflects every
 * lookup made since the last ClearUsed, from any caller in the process.
 */
using GBConnectionDesign.LanguageStrings;



namespace GBConnectionDesign
{
    public partial class Nomenclature
    {
        /// <summary>
        /// Returns the localized description for an ID through the index table. Example: for ID 2,
        /// VECTOR_DESC_INDEX[2] is 3, so the result is VECTOR_DESC[3], which holds
        /// GBStrings.REPORT_RCL_00000003.
        /// </summary>
        public static string Description(int ID)
        {
            // The flag is set before the lookup. An ID outside 0..229 throws
            // IndexOutOfRangeException here, because FUsedVariables has exactly 230 slots.
            FUsedVariables[ID] = true;
            // Distinct IDs can return the same text. IDs 26, 27 and 29 all map to position 221 in
            // VECTOR_DESC.
            return VECTOR_DESC[VECTOR_DESC_INDEX[ID]];
        }

        /// <summary>
        /// Returns the unformatted template, which still contains its {0} and {3} placeholders, and
        /// marks the ID as used. It is private, so outside callers only ever see the formatted
        /// result from DisplayName. Example: for ID 0, VECTOR_DISPLAY_INDEX[0] is 15, which selects
        /// the template "a".
        /// </summary>
        private static string DisplayNameFormat(int ID)
        {
            FUsedVariables[ID] = true;
            return VECTOR_DISPLAY[VECTOR_DISPLAY_INDEX[ID]];
        }

        /// <summary>
        /// The fixed 230 must match the length of FUsedVariables and the loop bound in ClearUsed.
        /// If IDs are added, all three need to change together, along with both index tables.
        /// </summary>
        public static int Count()
        {
            return 230;
        }

        public static string DisplayName(int ID)
        {
            // Replaces each positional placeholder with the tilde-delimited token at that position
            // in the argument array: {0} becomes "~*s~" and {3} becomes "~symbol~". Example: for
            // ID 4, VECTOR_DISPLAY_INDEX[4] is 20, so the template "A{0}b{0}" becomes
            // "A~*s~b~*s~". The flag is set inside DisplayNameFormat before formatting, so a
            // template that string.Format rejects still leaves its ID marked as used.
            return string.Format(DisplayNameFormat(ID), new object[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~" });
        }

        public static bool IsUsed(int ID)
        {
            // The flag is only read here and is not set, so querying an ID never counts as using
            // it.
            return FUsedVariables[ID];
        }

        public static void ClearUsed()
        {
            // Resets every flag, for all callers, because the array is static and shared. The
            // bound 230 must cover the whole of FUsedVariables, or some flags would survive a
            // reset.
            for (int i = 0; i < 230; i++)
            {
                FUsedVariables[i] = false;
            }
        }

        //Used variables
        static readonly bool[] FUsedVariables = new bool[230];

        /// <summary>
        /// The description texts are read from GBStrings once, when the class is first initialized.
        /// Later changes to what GBStrings returns, such as a different culture, are not reflected
        /// in this array. Positions do not follow resource-key order, so entries are reached only
        /// through VECTOR_DESC_INDEX.
        /// </summary>
        static readonly string[] VECTOR_DESC =
            new string[] { GBStrings.REPORT_RCL_00000001,GBStrings.REPORT_RCL_00000002,GBStrings.REPORT_RCL_00000198,GBStrings.REPORT_RCL_00000003,GBStrings.REPORT_RCL_00000004,GBStrings.REPORT_RCL_00000005,GBStrings.REPORT_RCL_00000006,GBStrings.REPORT_RCL_00000007,GBStrings.REPORT_RCL_00000008,GBStrings.REPORT_RCL_00000009,GBStrings.REPORT_RCL_0000000A,GBStrings.REPORT_RCL_0000016F,GBStrings.REPORT_RCL_00000170,GBStrings.REPORT_RCL_00000171,GBStrings.REPORT_RCL_00000172,GBStrings.REPORT_RCL_00000173,GBStrings.REPORT_RCL_00000174,GBStrings.REPORT_RCL_0000000B,GBStrings.REPORT_RCL_000001C5,GBStrings.REPORT_RCL_000001B6,GBStrings.REPORT_RCL_000001C6,GBStrings.REPORT_RCL_000001CB,GBStrings.REPORT_RCL_000001CC,GBStrings.REPORT_RCL_0000000C,GBStrings.REPORT_RCL_0000000D,GBStrings.REPORT_RCL_00000175,GBStrings.REPORT_RCL_00000176,GBStrings.REPORT_RCL_00000177,GBStrings.REPORT_RCL_00000178,GBStrings.REPORT_RCL_00000179,GBStrings.REPORT_RCL_0000014C,GBStrings.REPORT_RCL_0000000E,GBStrings.REPORT_RCL_0000000F,GBStrings.REPORT_RCL_00000199,GBStrings.REPORT_RCL_0000019A,GBStrings.REPORT_RCL_0000014D,GBStrings.REPORT_RCL_0000014E,GBStrings.REPORT_RCL_00000010,GBStrings.REPORT_RCL_00000011,GBStrings.REPORT_RCL_00000012,GBStrings.REPORT_RCL_00000013,GBStrings.REPORT_RCL_00000014,GBStrings.REPORT_RCL_00000015,GBStrings.REPORT_RCL_0000017A,GBStrings.REPORT_RCL_0000017B,GBStrings.REPORT_RCL_0000017C,GBStrings.REPORT_RCL_0000017D,GBStrings.REPORT_RCL_0000017E,GBStrings.REPORT_RCL_0000017F,GBStrings.REPORT_RCL_000001C8,GBStrings.REPORT_RCL_00000016,GBStrings.REPORT_RCL_00000117,GBStrings.REPORT_RCL_00000017,GBStrings.REPORT_RCL_00000018,GBStrings.REPORT_RCL_00000019,GBStrings.REPORT_RCL_0000019B,GBStrings.REPORT_RCL_0000019C,GBStrings.REPORT_RCL_00000180,GBStrings.REPORT_RCL_00000181,GBStrings.REPORT_RCL_00000182,GBStrings.REPORT_RCL_00000183,GBStrings.REPORT_RCL_0000001A,GBStrings.REPORT_RCL_0000001B,GBStrings.REPORT_RCL_0000001C,GBStrings.REPORT_RCL_0000001D,GBStrings.REPORT_RCL_0000014F,GBStrings.REPORT_RCL_0000014A,GBStrings.REPORT_RCL_0000001E,GBStrings.REPORT_RCL_0000001F,GBStrings.REPORT_RCL_00000125,GBStrings.REPORT_RCL_00000020,GBStrings.REPORT_RCL_00000021,GBStrings.REPORT_RCL_00000022,GBStrings.REPORT_RCL_00000023,GBStrings.REPORT_RCL_00000024,GBStrings.REPORT_RCL_00000150,GBStrings.REPORT_RCL_00000025,GBStrings.REPORT_RCL_00000026,GBStrings.REPORT_RCL_00000027,GBStrings.REPORT_RCL_00000028,GBStrings.REPORT_RCL_00000029,GBStrings.REPORT_RCL_00000151,GBStrings.REPORT_RCL_00000152,GBStrings.REPORT_RCL_0000002A,GBStrings.REPORT_RCL_0000002B,GBStrings.REPORT_RCL_00000153,GBStrings.REPORT_RCL_00000154,GBStrings.REPORT_RCL_00000155,GBStrings.REPORT_RCL_0000002C,GBStrings.REPORT_RCL_0000002D,GBStrings.REPORT_RCL_0000002E,GBStrings.REPORT_RCL_0000002F,GBStrings.REPORT_RCL_00000030,GBStrings.REPORT_RCL_00000031,GBStrings.REPORT_RCL_00000032,GBStrings.REPORT_RCL_00000033,GBStrings.REPORT_RCL_00000034,GBStrings.REPORT_RCL_00000035,GBStrings.REPORT_RCL_00000184,GBStrings.REPORT_RCL_00000185,GBStrings.REPORT_RCL_00000036,GBStrings.REPORT_RCL_00000186,GBStrings.REPORT_RCL_00000037,GBStrings.REPORT_RCL_00000038,GBStrings.REPORT_RCL_00000039,GBStrings.REPORT_RCL_00000118,GBStrings.REPORT_RCL_00000119,GBStrings.REPORT_RCL_0000003A,GBStrings.REPORT_RCL_0000003B,GBStrings.REPORT_RCL_0000011A,GBStrings.REPORT_RCL_0000003C,GBStrings.REPORT_RCL_0000003D,GBStrings.REPORT_RCL_0000003E,GBStrings.REPORT_RCL_0000003F,GBStrings.REPORT_RCL_00000040,GBStrings.REPORT_RCL_00000123,GBStrings.REPORT_RCL_00000124,GBStrings.REPORT_RCL_0000014B,GBStrings.REPORT_RCL_00000042,GBStrings.REPORT_RCL_00000043,GBStrings.REPORT_RCL_00000156,GBStrings.REPORT_RCL_00000157,GBStrings.REPORT_RCL_00000158,GBStrings.REPORT_RCL_00000044,GBStrings.REPORT_RCL_00000159,GBStrings.REPORT_RCL_0000015A,GBStrings.REPORT_RCL_00000045,GBStrings.REPORT_RCL_00000046,GBStrings.REPORT_RCL_00000047,GBStrings.REPORT_RCL_00000048,GBStrings.REPORT_RCL_00000049,GBStrings.REPORT_RCL_0000004A,GBStrings.REPORT_RCL_0000015B,GBStrings.REPORT_RCL_0000004B,GBStrings.REPORT_RCL_0000004C,GBStrings.REPORT_RCL_0000019D,GBStrings.REPORT_RCL_0000019E,GBStrings.REPORT_RCL_0000004D,GBStrings.REPORT_RCL_0000004E,GBStrings.REPORT_RCL_0000004F,GBStrings.REPORT_RCL_00000050,GBStrings.REPORT_RCL_0000011B,GBStrings.REPORT_RCL_00000051,GBStrings.REPORT_RCL_00000052,GBStrings.REPORT_RCL_00000053,GBStrings.REPORT_RCL_00000054,GBStrings.REPORT_RCL_00000055,GBStrings.REPORT_RCL_00000056,GBStrings.REPORT_RCL_00000057,GBStrings.REPORT_RCL_00000058,GBStrings.REPORT_RCL_00000059,GBStrings.REPORT_RCL_0000005A,GBStrings.REPORT_RCL_00000187,GBStrings.REPORT_RCL_00000188,GBStrings.REPORT_RCL_00000189,GBStrings.REPORT_RCL_0000018A,GBStrings.REPORT_RCL_0000018B,GBStrings.REPORT_RCL_0000018C,GBStrings.REPORT_RCL_0000005C,GBStrings.REPORT_RCL_0000005D,GBStrings.REPORT_RCL_0000005E,GBStrings.REPORT_RCL_0000018D,GBStrings.REPORT_RCL_0000018E,GBStrings.REPORT_RCL_0000005F,GBStrings.REPORT_RCL_00000060,GBStrings.REPORT_RCL_00000061,GBStrings.REPORT_RCL_00000062,GBStrings.REPORT_RCL_000001C9,GBStrings.REPORT_RCL_00000063,GBStrings.REPORT_RCL_00000064,GBStrings.REPORT_RCL_00000065,GBStrings.REPORT_RCL_00000066,GBStrings.REPORT_RCL_00000067,GBStrings.REPORT_RCL_00000068,GBStrings.REPORT_RCL_00000069,GBStrings.REPORT_RCL_0000006A,GBStrings.REPORT_RCL_0000018F,GBStrings.REPORT_RCL_00000190,GBStrings.REPORT_RCL_00000191,GBStrings.REPORT_RCL_00000192,GBStrings.REPORT_RCL_00000193,GBStrings.REPORT_RCL_00000194,GBStrings.REPORT_RCL_0000006B,GBStrings.REPORT_RCL_0000006C,GBStrings.REPORT_RCL_00000126,GBStrings.REPORT_RCL_0000015C,GBStrings.REPORT_RCL_0000006D,GBStrings.REPORT_RCL_0000006E,GBStrings.REPORT_RCL_0000006F,GBStrings.REPORT_RCL_00000070,GBStrings.REPORT_RCL_0000019F,GBStrings.REPORT_RCL_00000071,GBStrings.REPORT_RCL_00000072,GBStrings.REPORT_RCL_00000073,GBStrings.REPORT_RCL_0000011E,GBStrings.REPORT_RCL_0000011F,GBStrings.REPORT_RCL_00000120,GBStrings.REPORT_RCL_00000121,GBStrings.REPORT_RCL_00000122,GBStrings.REPORT_RCL_00000074,GBStrings.REPORT_RCL_00000075,GBStrings.REPORT_RCL_00000076,GBStrings.REPORT_RCL_00000077,GBStrings.REPORT_RCL_00000078,GBStrings.REPORT_RCL_00000195,GBStrings.REPORT_RCL_00000196,GBStrings.REPORT_RCL_00000197,GBStrings.REPORT_RCL_00000079,GBStrings.REPORT_RCL_0000015D,GBStrings.REPORT_RCL_0000007A,GBStrings.REPORT_RCL_0000007B,GBStrings.REPORT_RCL_000001A0,GBStrings.REPORT_RCL_000001A1,GBStrings.REPORT_RCL_0000007C,GBStrings.REPORT_RCL_0000007D,GBStrings.REPORT_RCL_0000007E,GBStrings.REPORT_RCL_0000007F,GBStrings.REPORT_RCL_00000080,GBStrings.REPORT_RCL_00000081,GBStrings.REPORT_RCL_00000082,GBStrings.REPORT_RCL_00000083,GBStrings.REPORT_RCL_00000084,GBStrings.REPORT_RCL_00000085 };
        /// <summary>
        /// Holds one position in VECTOR_DESC for each ID. Inserting, removing or reordering an
        /// entry in VECTOR_DESC shifts positions, so every affected value here must be rewritten.
        /// </summary>
        static readonly int[] VECTOR_DESC_INDEX = 
            new int[] { 41,198,3,207,31,63,76,79,80,86,75,87,93,40,117,118,119,137,4,5,69,56,33,95,139,42,221,221,197,221,66,19,55,92,91,34,220,199,21,22,68,150,144,7,17,62,73,97,104,113,8,6,175,222,1,53,54,9,52,44,46,47,48,45,43,50,51,30,64,84,123,124,125,49,211,2,89,215,101,135,136,96,186,128,78,77,127,126,127,0,130,187,129,217,188,37,189,182,83,32,219,156,11,14,25,153,28,98,161,204,112,108,168,114,90,166,218,165,163,164,169,61,211,211,18,81,36,120,65,88,214,85,122,35,147,67,146,82,121,185,100,72,154,12,13,26,155,142,205,209,115,116,70,23,74,132,133,159,160,109,105,134,6,191,192,172,193,173,39,151,194,71,141,94,138,212,20,158,111,107,208,184,103,176,179,180,181,178,177,131,102,213,175,149,38,24,201,10,200,202,203,145,148,106,110,216,190,174,140,171,152,16,15,27,157,29,99,162,206,170,210,167,183,143,58,59,57,196,195,60 };

        /// <summary>
        /// Holds the format templates for DisplayName. Placeholder numbers refer to positions in
        /// DisplayName's six-element argument array. A literal brace in a template would have to be
        /// doubled, or string.Format would throw a FormatException.
        /// </summary>
        static readonly string[] VECTOR_DISPLAY =
            new string[] { "{3}a{3}","{3}a{3}{0}bar{0}","{3}b{3}","{3}b{3}{0}bar{0}","{3}b{3}{0}c{0}","{3}b{3}{0}f{0}","{3}b{3}{0}f{0}f{0}f,w{0}","{3}b{3}{0}l{0}","{3}D{3}V","{3}s{3}","{3}s{3}{0}c{0}","{3}s{3}{0}C{0}","{3}s{3}{0}f{0}","{3}t{3}","{3}t{3}{0}f{0}","a","A","a{0}1{0}","A{0}1{0}","a{0}2{0}","A{0}b{0}","A{0}e{0}","A{0}f1{0}","A{0}g{0}","A{0}gv{0}","A{0}h{0}","A{0}hf{0}","A{0}hw{0}","A{0}if{0}","A{0}l{0}","A{0}nt{0}","A{0}nv{0}","A{0}of{0}","A{0}w{0}","alafa","An","An{0}Inner{0}","An{0}Outer{0}","b","B","b{0}cf{0}","b{0}p{0}","Be","bf","Bolt{0}Thread{0}","BoltOnFourSides","BoltTransverseDistance","BoltVerticalDistance","c","clip{0}extention{0}","cos{3}q{3}","cos{3}q{3}{0}Bot{0}","cos{3}q{3}{0}Left{0}","cos{3}q{3}{0}Right{0}","cos{3}q{3}{0}Top{0}","d","D","d{0}0{0}","d{0}e{0}","d{0}h{0}","d{0}hc{0}","d{0}hs{0}","dh{0}h{0}","dh{0}v{0}","e","e{0}b{0}","e{0}c{0}","EffectiveInteriorPlates","f","f{0}c{0}","f{0}cb{0}","F{0}fM{0}","F{0}fN{0}","F{0}nt{0}","F{0}nv{0}","F{0}t{0}","f{0}ta{0}","f{0}tb{0}","f{0}vb{0}","f{0}w{0}","fu","fy","h","H","h{0}b{0}","H{0}b{0}","H{0}Beam{0}","H{0}BeamToColumn{0}","H{0}Bot{0}","H{0}c{0}","h{0}e{0}","h{0}f{0}","H{0}Left{0}","H{0}Right{0}","H{0}Top{0}","h1","h2","hf{0}max{0}","hf{0}min{0}","I","I{0}web{0}","I{0}xx{0}","I{0}yy{0}","IsDynamicLoad","k","K","K'","k{0}1{0}","L","L{0}cgv{0}","L{0}claw{0}","L{0}cnv{0}","L{0}e{0}","L{0}eh{0}","L{0}ev{0}","L{0}h{0}","L{0}nt{0}","L{0}ovg{0}","L{0}p{0}","L{0}pe{0}","L{0}sgv{0}","L{0}snv{0}","L{0}splc{0}","l{0}w{0}","l1","L6","L6{0}lt3{0}","lt","M","M{0}b{0}","M{0}Beam{0}","M{0}BeamToColumn{0}","M{0}Bot{0}","M{0}c{0}","M{0}Top{0}","Mimax","Mp","mu","Mu","Mx","My","n","N","n{0}1{0}","n{0}c{0}","N{0}cb{0}","n{0}f{0}","N{0}fb{0}","N{0}ft{0}","n{0}max{0}","n{0}min{0}","N{0}t{0}","N{0}ta{0}","N{0}tb{0}","n{0}v{0}","N{0}v{0}","N{0}vb{0}","p","P","P{0}capacity{0}","r","r{0}if{0}","r{0}of{0}","ReductionCeofficient","result","s","S","s{0}max{0}","s{0}min{0}","sin{3}q{3}","sin{3}q{3}{0}Bot{0}","sin{3}q{3}{0}Left{0}","sin{3}q{3}{0}LoadAngle{0}","sin{3}q{3}{0}Right{0}","sin{3}q{3}{0}Top{0}","spa","t","t{0}Angle{0}","t{0}fb{0}","t{0}fBottom{0}","t{0}fc{0}","t{0}fp{0}","t{0}fTop{0}","T{0}n{0}","t{0}p{0}","t{0}pmax{0}","t{0}pmin{0}","Ta","tan{3}q{3}","tf","tw","V","V{0}b{0}","V{0}Beam{0}","V{0}BeamToColumn{0}","V{0}Bot{0}","V{0}c{0}","V{0}Left{0}","V{0}Right{0}","V{0}Top{0}","Vp","Vu","w","W","Wp","x{0}Left{0}","x{0}Right{0}","xn","y{0}Bot{0}","y{0}Top{0}","Yi","Ymax" };

        /// <summary>
        /// Holds one position in VECTOR_DISPLAY for each ID. IDs 0 and 1 both map to entry 15, so
        /// they share the display name "a". The trailing comma after the last value adds no
        /// element.
        /// </summary>
        static readonly int[] VECTOR_DISPLAY_INDEX =
            new int[] { 15,15,16,18,20,21,22,23,24,25,26,27,28,29,35,31,30,32,33,33,34,0,1,36,37,38,40,43,38,41,42,45,2,5,7,3,6,44,46,47,34,17,19,39,4,64,69,108,127,128,135,142,10,207,187,125,126,48,49,51,52,53,54,50,50,55,56,55,58,57,59,60,61,55,56,8,62,63,64,65,66,67,68,70,71,72,73,74,75,76,77,80,78,79,81,82,95,96,84,90,91,85,86,87,88,89,83,92,93,94,98,97,83,82,103,99,123,100,101,102,104,107,105,106,124,109,110,111,112,113,114,115,116,117,118,119,55,120,121,122,108,128,129,130,131,132,133,136,134,138,139,140,137,141,143,144,146,147,148,150,149,154,142,152,151,155,153,156,145,158,159,158,157,161,162,160,163,164,168,167,175,166,165,170,171,173,174,169,172,9,10,12,11,176,177,179,189,178,180,181,182,183,184,185,186,190,188,13,14,191,192,193,194,195,196,191,197,198,199,200,201,203,202,204,205,206,208,211,210,209, };
    }
}
