/*
 * Each constant's value is its own name, so an attribute can take the key as a compile-time
 * constant, as C# attribute arguments require. The constants are ordered by prefix and number, and
 * several repeat keys that LanguageManager or LabelStrings also hold.
 */
namespace AISCConnectionDesignVM.Connections
{
    /// <summary>
    /// The text key names GPlateCVR_VM's attributes give by member: each constant is the name itself, which the attribute looks up in AISCStrings.
    /// </summary>
    internal static class StringIdAsString
    {
        /// <summary>
        /// The value must equal the name exactly. A mismatch compiles but names another key.
        /// </summary>
        public const string LABEL_MAR_0000003C = "LABEL_MAR_0000003C";
        public const string LABEL_MAR_0000003D = "LABEL_MAR_0000003D";
        public const string LABEL_SCR_00000030 = "LABEL_SCR_00000030";
        /// <summary>
        /// LABEL_SCR_0000007F is held by all three key classes with the same value.
        /// </summary>
        public const string LABEL_SCR_0000007F = "LABEL_SCR_0000007F";
        public const string LABEL_SCR_00000153 = "LABEL_SCR_00000153";
        public const string LABEL_SCR_00000154 = "LABEL_SCR_00000154";
        public const string LABEL_SCR_00000166 = "LABEL_SCR_00000166";
        public const string LABEL_SCR_00000167 = "LABEL_SCR_00000167";
        public const string LABEL_SCR_00000168 = "LABEL_SCR_00000168";
        public const string LABEL_SCR_00000169 = "LABEL_SCR_00000169";
        public const string LABEL_SCR_0000016A = "LABEL_SCR_0000016A";
        public const string LABEL_SCR_0000016B = "LABEL_SCR_0000016B";
        public const string LABEL_SCR_0000016C = "LABEL_SCR_0000016C";
        public const string LABEL_SCR_0000016D = "LABEL_SCR_0000016D";
        public const string LABEL_SCR_0000016E = "LABEL_SCR_0000016E";
        /// <summary>
        /// LABEL_SCR_00000275 appears only in this class; LABEL_SCR_00000276 and LABEL_SCR_00000277
        /// also appear in LabelStrings.
        /// </summary>
        public const string LABEL_SCR_00000275 = "LABEL_SCR_00000275";
        public const string LABEL_SCR_00000276 = "LABEL_SCR_00000276";
        public const string LABEL_SCR_00000277 = "LABEL_SCR_00000277";
        public const string LABEL_SER_0000002E = "LABEL_SER_0000002E";
    }
}
