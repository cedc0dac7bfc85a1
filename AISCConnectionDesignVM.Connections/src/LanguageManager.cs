/*
 * Each constant's value is its own name, so an attribute can take the key as a compile-time
 * constant, as C# attribute arguments require. The constants run in JOA, MAR, SCR and SER prefix
 * order and by ascending number within each prefix.
 */
namespace AISCConnectionDesignVM.Connections
{
    /// <summary>
    /// The text key names GPlateBP_VM's attributes give by member: each constant is the name itself, which the attribute looks up in AISCStrings.
    /// </summary>
    internal static class LanguageManager
    {
        /// <summary>
        /// A second constant with this name in the class would not compile. A wrong value compiles
        /// but names a different key, so name and value must be changed together.
        /// </summary>
        public const string LABEL_JOA_0000001E = "LABEL_JOA_0000001E";
        /// <summary>
        /// LABEL_MAR_0000003C and LABEL_MAR_0000003D, with LABEL_SCR_00000030, are repeated in
        /// StringIdAsString with the same values.
        /// </summary>
        public const string LABEL_MAR_0000003C = "LABEL_MAR_0000003C";
        public const string LABEL_MAR_0000003D = "LABEL_MAR_0000003D";
        public const string LABEL_SCR_00000030 = "LABEL_SCR_00000030";
        public const string LABEL_SCR_00000037 = "LABEL_SCR_00000037";
        /// <summary>
        /// This key and the four after it are also held by LabelStrings; each class keeps its own
        /// copy.
        /// </summary>
        public const string LABEL_SCR_0000007F = "LABEL_SCR_0000007F";
        public const string LABEL_SCR_00000080 = "LABEL_SCR_00000080";
        public const string LABEL_SCR_00000081 = "LABEL_SCR_00000081";
        public const string LABEL_SCR_00000082 = "LABEL_SCR_00000082";
        public const string LABEL_SCR_00000083 = "LABEL_SCR_00000083";
        public const string LABEL_SCR_000000A6 = "LABEL_SCR_000000A6";
        public const string LABEL_SCR_000000D9 = "LABEL_SCR_000000D9";
        public const string LABEL_SCR_000000DA = "LABEL_SCR_000000DA";
        /// <summary>
        /// LABEL_SCR_00000153 and LABEL_SCR_0000016B to LABEL_SCR_0000016E are also in
        /// StringIdAsString.
        /// </summary>
        public const string LABEL_SCR_00000153 = "LABEL_SCR_00000153";
        public const string LABEL_SCR_0000016B = "LABEL_SCR_0000016B";
        public const string LABEL_SCR_0000016C = "LABEL_SCR_0000016C";
        public const string LABEL_SCR_0000016D = "LABEL_SCR_0000016D";
        public const string LABEL_SCR_0000016E = "LABEL_SCR_0000016E";
        public const string LABEL_SCR_0000016F = "LABEL_SCR_0000016F";
        public const string LABEL_SCR_00000170 = "LABEL_SCR_00000170";
        public const string LABEL_SCR_00000171 = "LABEL_SCR_00000171";
        public const string LABEL_SCR_00000172 = "LABEL_SCR_00000172";
        public const string LABEL_SCR_00000173 = "LABEL_SCR_00000173";
        /// <summary>
        /// Of the SER keys, only LABEL_SER_0000002E is repeated in StringIdAsString.
        /// </summary>
        public const string LABEL_SER_00000001 = "LABEL_SER_00000001";
        public const string LABEL_SER_0000002E = "LABEL_SER_0000002E";
        public const string LABEL_SER_00000030 = "LABEL_SER_00000030";
        public const string LABEL_SER_00000031 = "LABEL_SER_00000031";
        public const string LABEL_SER_00000032 = "LABEL_SER_00000032";
    }
}
