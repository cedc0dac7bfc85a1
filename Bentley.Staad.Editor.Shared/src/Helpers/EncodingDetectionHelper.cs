using Bentley.Staad.Utils.Win32;
using Microsoft.Win32;
using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Ude;

namespace Bentley.Staad.Editor.Shared.Helpers
{
    public static class EncodingDetectionHelper
    {
        #region Public Static Methods

        /// <summary>
        /// Get the current encoding that applies to the underlying operating system.
        /// The client can set this to their documents in case the encoding cannot be determined
        /// Loading of documents in a particular encoding implies that the application will lose data.
        /// </summary>
        /// <returns>The encoding pertaining to the operating system.</returns>
        public static Encoding GetEncodingBasedOnOperatingSystem()
        {
            // If the ACP value cannot be resolved, the name is empty and Encoding.GetEncoding
            // throws ArgumentException.
            return Encoding.GetEncoding(GetCodePageNameFromSystem());
        }

        /// <summary>
        /// Returns encoding details given the language identifier of the UILanguageId parameter.
        /// A UILanguageId has both the primary language id as well as the secondary one.
        /// UTF8 is employed as the default value and Japanese language specific encodings are setup now.
        /// The list of supported language ids can be found here: 
        ///         https://msdn.microsoft.com/en-us/library/windows/desktop/dd318693(v=vs.85).aspx
        /// </summary>
        /// <param name="uiLanguageId">The input uil language id.</param>
        /// <returns>Encoding that is suitable for the ui language id.</returns>
        public static Encoding GetEncodingFromUiLanguageId(int uiLanguageId)
        {
            // Only the low 16 bits are kept. PRIMARYLANGID then ignores the sublanguage, so every
            // regional variant of a language maps alike.
            ushort pLangId = (ushort)uiLanguageId;
          
            switch (MACROS.PRIMARYLANGID(pLangId))
            {
                // Each listed language maps to its Windows ANSI code page.
                case (int)Win32.LANG.LANG_TURKISH:
                    return Encoding.GetEncoding(1254);
                case (int)Win32.LANG.LANG_POLISH:
                case (int)Win32.LANG.LANG_CROATIAN:
                    return Encoding.GetEncoding(1250);
                case (int)Win32.LANG.LANG_RUSSIAN:
                    return Encoding.GetEncoding(1251);
                case (int)Win32.LANG.LANG_JAPANESE:
                    return Encoding.GetEncoding(932);
                case (int)Win32.LANG.LANG_CHINESE:
                    return Encoding.GetEncoding(936);
                // German, Spanish and French get UTF-8 without a byte order mark, the same result
                // as any language not listed.
                case (int)Win32.LANG.LANG_GERMAN:
                case (int)Win32.LANG.LANG_SPANISH:
                case (int)Win32.LANG.LANG_FRENCH:
                    return new UTF8Encoding(false);
            }

            return new UTF8Encoding(false);
        }

        /// <summary>
        /// This method leverages the combination of Ude & UDetector library to detect the encoding of the incoming file
        /// The LibUde is used to determine the charset. The encoding set system for thrown by libude off
        /// with various tables for eg ascii, GB 2312 is mapped onto the appropriate code pages.
        /// The encoding names are case sensitive. Refer this page:
        ///         https://msdn.microsoft.com/en-us/library/system.text.encoding.getencodings(v=vs.110).aspx
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static Encoding DetectEncodingFromFile(string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
                return new UTF8Encoding(false);

            try
            {
                using (FileStream fs = File.OpenRead(fileName))
                {
                    CharsetDetector cdet = new CharsetDetector();
                    // The whole stream is fed to the detector before DataEnd, so detection time
                    // grows with file size.
                    cdet.Feed(fs);
                    cdet.DataEnd();

                    if (cdet.Charset != null)
                    {
                        string charsetName = cdet.Charset;
                        // Ude reports plain ASCII as "ascii", which matches no .NET encoding name,
                        // so it is replaced with "us-ascii".
                        if (string.Compare(charsetName, "ascii", StringComparison.InvariantCultureIgnoreCase) == 0)
                            charsetName = "us-ascii";

                        string codePageName = GetEquivalentCodePageName(charsetName);
                        if (!string.IsNullOrEmpty(codePageName))
                        {
                            // A new UTF8Encoding(false) is returned so that saving writes no byte
                            // order mark. Encoding.GetEncoding("utf-8") would write one.
                            if (codePageName.ToLower() == "utf-8")
                                return new UTF8Encoding(false);
                            else
                                return Encoding.GetEncoding(codePageName);
                        }

                    }
                }
            }
            catch (Exception)
            {
            }

            // A null or empty name, any exception while reading, no detected charset, or a charset
            // with no .NET match all end up here as UTF-8 without a byte order mark.
            return new UTF8Encoding(false);
        }

        /// <summary>
        /// Return the encoding name mapped for the charset name.
        /// The charset names are defined here:
        ///     https://msdn.microsoft.com/en-us/library/system.text.encoding.getencodings(v=vs.110).aspx
        /// </summary>
        /// <param name="charsetName"></param>
        /// <returns></returns>
        private static string GetEquivalentCodePageName(string charsetName)
        {
            EncodingInfo[] encField = Encoding.GetEncodings();
            foreach (var enc in encField)
            {
                // Everything except letters and digits is stripped and the result is lowercased.
                // So "UTF-8", "utf8" and "Utf_8" all compare equal, and the first match's .NET
                // name is returned.
                string tempEncName = Regex.Replace(enc.Name, "[^0-9a-zA-Z]+", "").ToLowerInvariant();
                string tempCharsetName = Regex.Replace(charsetName, "[^0-9a-zA-Z]+", "").ToLowerInvariant();

                if (string.CompareOrdinal(tempEncName, tempCharsetName) == 0)
                {
                    return enc.Name;
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Retrieves the code page name given its system defined code page id
        /// </summary>
        /// <param name="codePageId"></param>
        /// <returns></returns>
        public static string GetCodePageNameFromId(int codePageId)
        {
            var encCollection = Encoding.GetEncodings();
            foreach (EncodingInfo enc in encCollection)
            {
                // Returns the first registered name with this code page, or empty if none matches.
                if (enc.CodePage == codePageId)
                    return enc.Name;
            }

            return string.Empty;
        }

        /// <summary>
        /// Retrieves name of the current code page
        /// </summary>
        /// <returns></returns>
        public static string GetCodePageNameFromSystem()
        {
            // ACP holds the system ANSI code page number. A missing key gives an empty name.
            RegistryKey codePageKey = Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Control\Nls\CodePage");
            if (codePageKey == null)
                return string.Empty;

            object acpValue = codePageKey.GetValue("ACP");
            string atCodePage = acpValue.ToString();
            codePageKey.Close();

            return GetCodePageNameFromId(Convert.ToInt32(atCodePage));
        }

        #endregion Public Static Methods


    }
}
