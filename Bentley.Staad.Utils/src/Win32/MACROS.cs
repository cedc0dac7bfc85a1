namespace Bentley.Staad.Utils.Win32
{
    /// <summary>
    /// Managed forms of the language-identifier macros of winnt.h.
    /// </summary>
    public static class MACROS
    {
        /// <summary>
        /// The primary language is the low 10 bits of a language identifier.
        /// </summary>
        public static int PRIMARYLANGID(ushort lgid)
        {
            return lgid & 0x3ff;
        }
    }
}
