namespace Bentley.Staad.Utils.Win32
{
    /// <summary>
    /// Constants of the Windows headers.
    /// </summary>
    public static class Win32
    {
        /// <summary>
        /// Primary language identifiers (winnt.h).
        /// </summary>
        public enum LANG
        {
            LANG_CHINESE = 0x04,
            LANG_GERMAN = 0x07,
            LANG_SPANISH = 0x0a,
            LANG_FRENCH = 0x0c,
            LANG_JAPANESE = 0x11,
            LANG_POLISH = 0x15,
            LANG_RUSSIAN = 0x19,
            LANG_CROATIAN = 0x1a,
            LANG_TURKISH = 0x1f
        }
    }
}
