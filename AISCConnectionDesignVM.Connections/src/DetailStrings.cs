/*
 * Holds string constants whose value is exactly their own name, so callers can pass a text key by
 * symbol instead of by literal, and a mistyped key fails at compile time rather than at lookup.
 */
namespace AISCConnectionDesignVM.Connections
{
    /// <summary>
    /// The text key names GPlateVXB_VM's attributes give by member: each constant is the name itself, which the attribute looks up in AISCStrings.
    /// </summary>
    internal static class DetailStrings
    {
        /// <summary>
        /// Because these are const, each value is copied into the code that uses it when that code
        /// is compiled; changing a value here means rebuilding those users, and it is the value,
        /// not the constant's name, that serves as the key.
        /// </summary>
        public const string LABEL_JOA_00000020 = "LABEL_JOA_00000020";
        public const string LABEL_JOA_00000021 = "LABEL_JOA_00000021";
        public const string LABEL_SCR_0000002D = "LABEL_SCR_0000002D";
        public const string LABEL_SCR_0000007F = "LABEL_SCR_0000007F";
        public const string LABEL_SCR_00000081 = "LABEL_SCR_00000081";
        public const string LABEL_SCR_00000082 = "LABEL_SCR_00000082";
        public const string LABEL_SCR_000000DA = "LABEL_SCR_000000DA";
        public const string LABEL_SCR_000000EA = "LABEL_SCR_000000EA";
        public const string LABEL_SCR_00000153 = "LABEL_SCR_00000153";
        public const string LABEL_SCR_0000016D = "LABEL_SCR_0000016D";
        public const string LABEL_SCR_0000016E = "LABEL_SCR_0000016E";
        public const string LABEL_SCR_00000172 = "LABEL_SCR_00000172";
        public const string LABEL_SCR_00000174 = "LABEL_SCR_00000174";
        public const string LABEL_SCR_00000175 = "LABEL_SCR_00000175";
        public const string LABEL_SCR_00000176 = "LABEL_SCR_00000176";
        public const string LABEL_SCR_00000177 = "LABEL_SCR_00000177";
        public const string LABEL_SER_00000032 = "LABEL_SER_00000032";
        public const string LABEL_SER_00000033 = "LABEL_SER_00000033";
        public const string LABEL_SER_00000034 = "LABEL_SER_00000034";
        public const string LABEL_SER_00000035 = "LABEL_SER_00000035";
        public const string LABEL_SER_00000036 = "LABEL_SER_00000036";
        public const string LABEL_SER_00000037 = "LABEL_SER_00000037";
        public const string LABEL_SER_00000039 = "LABEL_SER_00000039";
        public const string LABEL_SER_0000003A = "LABEL_SER_0000003A";
    }
}
