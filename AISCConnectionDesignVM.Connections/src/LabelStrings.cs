/*
 * Each constant's value is its own name, so an attribute can take the key as a compile-time
 * constant, as C# attribute arguments require. Constants are ordered by prefix, then by number.
 */
namespace AISCConnectionDesignVM.Connections
{
    /// <summary>
    /// The text key names GPlateBP_VM's attributes give by member: each constant is the name itself, which the attribute looks up in AISCStrings.
    /// </summary>
    internal static class LabelStrings
    {
        /// <summary>
        /// The value must match the name character for character. A value that differs still
        /// compiles, but it names a different key.
        /// </summary>
        public const string LABEL_SCR_0000002D = "LABEL_SCR_0000002D";
        public const string LABEL_SCR_00000042 = "LABEL_SCR_00000042";
        /// <summary>
        /// LABEL_SCR_0000007F to LABEL_SCR_00000083 also appear in LanguageManager with the same
        /// values. The classes are separate, so editing one copy leaves the other unchanged.
        /// </summary>
        public const string LABEL_SCR_0000007F = "LABEL_SCR_0000007F";
        public const string LABEL_SCR_00000080 = "LABEL_SCR_00000080";
        public const string LABEL_SCR_00000081 = "LABEL_SCR_00000081";
        public const string LABEL_SCR_00000082 = "LABEL_SCR_00000082";
        public const string LABEL_SCR_00000083 = "LABEL_SCR_00000083";
        public const string LABEL_SCR_00000096 = "LABEL_SCR_00000096";
        public const string LABEL_SCR_00000163 = "LABEL_SCR_00000163";
        public const string LABEL_SCR_00000164 = "LABEL_SCR_00000164";
        public const string LABEL_SCR_00000165 = "LABEL_SCR_00000165";
        public const string LABEL_SCR_00000166 = "LABEL_SCR_00000166";
        /// <summary>
        /// LABEL_SCR_0000016D, LABEL_SCR_0000016E and LABEL_SCR_00000172 are repeated in
        /// LanguageManager, and the first two also in StringIdAsString.
        /// </summary>
        public const string LABEL_SCR_0000016D = "LABEL_SCR_0000016D";
        public const string LABEL_SCR_0000016E = "LABEL_SCR_0000016E";
        public const string LABEL_SCR_00000172 = "LABEL_SCR_00000172";
        public const string LABEL_SCR_0000017D = "LABEL_SCR_0000017D";
        public const string LABEL_SCR_00000182 = "LABEL_SCR_00000182";
        public const string LABEL_SCR_00000183 = "LABEL_SCR_00000183";
        public const string LABEL_SCR_00000184 = "LABEL_SCR_00000184";
        public const string LABEL_SCR_00000185 = "LABEL_SCR_00000185";
        public const string LABEL_SCR_00000186 = "LABEL_SCR_00000186";
        public const string LABEL_SCR_00000187 = "LABEL_SCR_00000187";
        public const string LABEL_SCR_0000018C = "LABEL_SCR_0000018C";
        public const string LABEL_SCR_00000190 = "LABEL_SCR_00000190";
        /// <summary>
        /// LABEL_SCR_00000276 and LABEL_SCR_00000277 also appear in StringIdAsString.
        /// </summary>
        public const string LABEL_SCR_00000276 = "LABEL_SCR_00000276";
        public const string LABEL_SCR_00000277 = "LABEL_SCR_00000277";
    }
}
