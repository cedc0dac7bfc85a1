/*
 * Exposes localized texts as static string properties, each looking its key up in one shared
 * ResourceManager at the moment it is read. The manager is created on first use and reused
 * afterwards, and the static Culture used for lookups applies to every property and every caller
 * at once. No text is cached here, so each read reflects the current Culture, and the
 * ResourceManager lookup rules (culture fallback, null for an unknown key) decide every result.
 */
using System.Globalization;
using System.Resources;

namespace CSAConnectionDesign.LanguageStrings
{
    /// <summary>
    /// The texts of the CSA connection editors: a property for each key the view models read as a
    /// member; the attributes read the other keys from the .resx through ResourceManager.
    /// </summary>
    public class CSAStrings
    {
        /// <summary>
        /// Null until ResourceManager is first read, then kept for the life of the process; every
        /// property goes through the ResourceManager getter rather than this field, so the lazy
        /// creation runs before any lookup.
        /// </summary>
        private static ResourceManager sResourceManager;

        /// <summary>
        /// Public, so code outside this class shares the same instance and the resource sets it has
        /// loaded.
        /// </summary>
        public static ResourceManager ResourceManager
        {
            get
            {
                // Without this check every read would build a new manager and drop the resource
                // sets already loaded.
                if (sResourceManager == null)
                {
                    // The base name must equal the manifest name of the embedded CSAStrings
                    // resources, namespace included; renaming the namespace or the .resx without
                    // changing this literal makes the first GetString throw
                    // MissingManifestResourceException. The constructor itself loads nothing, so a
                    // wrong name surfaces only at the first text read.
                    sResourceManager = new ResourceManager("CSAConnectionDesign.LanguageStrings.CSAStrings", typeof(CSAStrings).Assembly);
                }
                return sResourceManager;
            }
        }

        /// <summary>
        /// Null by default, in which case GetString uses the calling thread's CurrentUICulture, so
        /// threads with different UI cultures can get different texts. Once set, the value is
        /// shared by every thread and property until set again; assigning null returns to the
        /// per-thread behaviour.
        /// </summary>
        public static CultureInfo Culture { get; set; }

        /// <summary>
        /// Each getter looks the text up anew on every read. With Culture set to fr-CA, for
        /// example, the lookup tries the fr-CA resources, then fr, then the neutral .resx, and
        /// returns the first text found for the key.
        /// </summary>
        public static string DROPDOWN_DEP_00000004
        {
            // The literal is the resource key and must match the .resx entry exactly, case
            // included, since this manager is not set to ignore case; the property name plays no
            // part in the lookup.
            get { return ResourceManager.GetString("DROPDOWN_DEP_00000004", Culture); }
        }

        public static string DROPDOWN_DEP_00000005
        {
            get { return ResourceManager.GetString("DROPDOWN_DEP_00000005", Culture); }
        }

        public static string DROPDOWN_DEP_00000006
        {
            get { return ResourceManager.GetString("DROPDOWN_DEP_00000006", Culture); }
        }

        public static string DROPDOWN_DEP_00000007
        {
            get { return ResourceManager.GetString("DROPDOWN_DEP_00000007", Culture); }
        }

        public static string DROPDOWN_DEP_00000008
        {
            get { return ResourceManager.GetString("DROPDOWN_DEP_00000008", Culture); }
        }

        public static string DROPDOWN_DEP_00000009
        {
            get { return ResourceManager.GetString("DROPDOWN_DEP_00000009", Culture); }
        }

        /// <summary>
        /// The properties follow the order of their keys, whose suffix counts in hexadecimal: …09,
        /// then …0A up to …0F, then …10.
        /// </summary>
        public static string DROPDOWN_DEP_0000000A
        {
            get { return ResourceManager.GetString("DROPDOWN_DEP_0000000A", Culture); }
        }

        public static string DROPDOWN_DEP_0000000B
        {
            get { return ResourceManager.GetString("DROPDOWN_DEP_0000000B", Culture); }
        }

        public static string DROPDOWN_DEP_0000000C
        {
            get { return ResourceManager.GetString("DROPDOWN_DEP_0000000C", Culture); }
        }

        public static string DROPDOWN_DEP_0000000D
        {
            get { return ResourceManager.GetString("DROPDOWN_DEP_0000000D", Culture); }
        }

        public static string DROPDOWN_DEP_0000000E
        {
            get { return ResourceManager.GetString("DROPDOWN_DEP_0000000E", Culture); }
        }

        public static string DROPDOWN_DEP_0000000F
        {
            get { return ResourceManager.GetString("DROPDOWN_DEP_0000000F", Culture); }
        }

        public static string DROPDOWN_DEP_00000010
        {
            get { return ResourceManager.GetString("DROPDOWN_DEP_00000010", Culture); }
        }

        public static string DROPDOWN_DEP_00000011
        {
            get { return ResourceManager.GetString("DROPDOWN_DEP_00000011", Culture); }
        }

        /// <summary>
        /// A key with no property in this class can still be read as ResourceManager.GetString(key,
        /// Culture), which gives the same text these getters return.
        /// </summary>
        public static string DROPDOWN_DEP_0000001E
        {
            get { return ResourceManager.GetString("DROPDOWN_DEP_0000001E", Culture); }
        }

        public static string DROPDOWN_DEP_0000001F
        {
            get { return ResourceManager.GetString("DROPDOWN_DEP_0000001F", Culture); }
        }

        public static string DROPDOWN_DEP_0000002B
        {
            get { return ResourceManager.GetString("DROPDOWN_DEP_0000002B", Culture); }
        }

        public static string DROPDOWN_DEP_00000030
        {
            get { return ResourceManager.GetString("DROPDOWN_DEP_00000030", Culture); }
        }

        public static string DROPDOWN_DEP_00000031
        {
            get { return ResourceManager.GetString("DROPDOWN_DEP_00000031", Culture); }
        }

        public static string DROPDOWN_DEP_0000004D
        {
            get { return ResourceManager.GetString("DROPDOWN_DEP_0000004D", Culture); }
        }

        public static string DROPDOWN_DEP_0000004E
        {
            get { return ResourceManager.GetString("DROPDOWN_DEP_0000004E", Culture); }
        }

        /// <summary>
        /// A key present only in a culture-specific .resx is found only while that culture or one
        /// of its child cultures is active; under any other culture GetString returns null for it.
        /// </summary>
        public static string DROPDOWN_DEP_0000004F
        {
            get { return ResourceManager.GetString("DROPDOWN_DEP_0000004F", Culture); }
        }

        public static string DROPDOWN_DEP_00000050
        {
            get { return ResourceManager.GetString("DROPDOWN_DEP_00000050", Culture); }
        }

        public static string DROPDOWN_DEP_00000051
        {
            get { return ResourceManager.GetString("DROPDOWN_DEP_00000051", Culture); }
        }

        public static string DROPDOWN_DEP_00000052
        {
            get { return ResourceManager.GetString("DROPDOWN_DEP_00000052", Culture); }
        }

        public static string DROPDOWN_DEP_00000053
        {
            get { return ResourceManager.GetString("DROPDOWN_DEP_00000053", Culture); }
        }

        public static string DROPDOWN_DEP_00000054
        {
            get { return ResourceManager.GetString("DROPDOWN_DEP_00000054", Culture); }
        }

        public static string DROPDOWN_DEP_00000055
        {
            get { return ResourceManager.GetString("DROPDOWN_DEP_00000055", Culture); }
        }

        public static string DROPDOWN_DEP_00000056
        {
            get { return ResourceManager.GetString("DROPDOWN_DEP_00000056", Culture); }
        }

        public static string DROPDOWN_DEP_00000057
        {
            get { return ResourceManager.GetString("DROPDOWN_DEP_00000057", Culture); }
        }

        public static string DROPDOWN_DEP_00000058
        {
            get { return ResourceManager.GetString("DROPDOWN_DEP_00000058", Culture); }
        }

        public static string DROPDOWN_DEP_00000059
        {
            get { return ResourceManager.GetString("DROPDOWN_DEP_00000059", Culture); }
        }

        /// <summary>
        /// If the satellite resources for the active culture are not deployed, the lookup falls
        /// back to the neutral texts without an error, so the result is untranslated text rather
        /// than a failure.
        /// </summary>
        public static string DROPDOWN_DEP_0000005E
        {
            get { return ResourceManager.GetString("DROPDOWN_DEP_0000005E", Culture); }
        }

        public static string DROPDOWN_DEP_0000005F
        {
            get { return ResourceManager.GetString("DROPDOWN_DEP_0000005F", Culture); }
        }

        public static string DROPDOWN_DEP_00000060
        {
            get { return ResourceManager.GetString("DROPDOWN_DEP_00000060", Culture); }
        }

        public static string DROPDOWN_DEP_00000061
        {
            get { return ResourceManager.GetString("DROPDOWN_DEP_00000061", Culture); }
        }

        public static string DROPDOWN_DEP_00000062
        {
            get { return ResourceManager.GetString("DROPDOWN_DEP_00000062", Culture); }
        }

        public static string DROPDOWN_DEP_00000063
        {
            get { return ResourceManager.GetString("DROPDOWN_DEP_00000063", Culture); }
        }

        public static string DROPDOWN_DEP_00000064
        {
            get { return ResourceManager.GetString("DROPDOWN_DEP_00000064", Culture); }
        }

        public static string DROPDOWN_DEP_00000065
        {
            get { return ResourceManager.GetString("DROPDOWN_DEP_00000065", Culture); }
        }

        public static string DROPDOWN_DEP_00000066
        {
            get { return ResourceManager.GetString("DROPDOWN_DEP_00000066", Culture); }
        }

        public static string DROPDOWN_DEP_00000067
        {
            get { return ResourceManager.GetString("DROPDOWN_DEP_00000067", Culture); }
        }

        public static string DROPDOWN_DEP_00000068
        {
            get { return ResourceManager.GetString("DROPDOWN_DEP_00000068", Culture); }
        }

        public static string DROPDOWN_DEP_00000069
        {
            get { return ResourceManager.GetString("DROPDOWN_DEP_00000069", Culture); }
        }

        public static string DROPDOWN_DEP_0000006A
        {
            get { return ResourceManager.GetString("DROPDOWN_DEP_0000006A", Culture); }
        }

        public static string DROPDOWN_DEP_0000006B
        {
            get { return ResourceManager.GetString("DROPDOWN_DEP_0000006B", Culture); }
        }

        public static string DROPDOWN_DEP_0000006C
        {
            get { return ResourceManager.GetString("DROPDOWN_DEP_0000006C", Culture); }
        }

        public static string DROPDOWN_DEP_0000006D
        {
            get { return ResourceManager.GetString("DROPDOWN_DEP_0000006D", Culture); }
        }

        /// <summary>
        /// The prefix is only part of the key string, and every group shares the same manager,
        /// culture and fallback. DROPDOWN_MAR_00000001 and LABEL_MAR_00000001 are distinct keys; an
        /// equal suffix under another prefix does not link two texts.
        /// </summary>
        public static string DROPDOWN_MAR_00000001
        {
            get { return ResourceManager.GetString("DROPDOWN_MAR_00000001", Culture); }
        }

        public static string DROPDOWN_MAR_00000002
        {
            get { return ResourceManager.GetString("DROPDOWN_MAR_00000002", Culture); }
        }

        public static string DROPDOWN_MAR_00000003
        {
            get { return ResourceManager.GetString("DROPDOWN_MAR_00000003", Culture); }
        }

        public static string DROPDOWN_MAR_00000004
        {
            get { return ResourceManager.GetString("DROPDOWN_MAR_00000004", Culture); }
        }

        public static string DROPDOWN_MAR_00000005
        {
            get { return ResourceManager.GetString("DROPDOWN_MAR_00000005", Culture); }
        }

        public static string DROPDOWN_MAR_00000007
        {
            get { return ResourceManager.GetString("DROPDOWN_MAR_00000007", Culture); }
        }

        public static string DROPDOWN_MAR_00000008
        {
            get { return ResourceManager.GetString("DROPDOWN_MAR_00000008", Culture); }
        }

        public static string DROPDOWN_MAR_00000009
        {
            get { return ResourceManager.GetString("DROPDOWN_MAR_00000009", Culture); }
        }

        /// <summary>
        /// An unknown key makes GetString return null rather than throw, so a mistyped literal
        /// yields a null text, not an exception.
        /// </summary>
        public static string DROPDOWN_SER_00000002
        {
            get { return ResourceManager.GetString("DROPDOWN_SER_00000002", Culture); }
        }

        public static string DROPDOWN_SER_00000003
        {
            get { return ResourceManager.GetString("DROPDOWN_SER_00000003", Culture); }
        }

        public static string DROPDOWN_SER_00000005
        {
            get { return ResourceManager.GetString("DROPDOWN_SER_00000005", Culture); }
        }

        public static string DROPDOWN_SER_00000006
        {
            get { return ResourceManager.GetString("DROPDOWN_SER_00000006", Culture); }
        }

        public static string DROPDOWN_SER_00000007
        {
            get { return ResourceManager.GetString("DROPDOWN_SER_00000007", Culture); }
        }

        public static string DROPDOWN_SER_00000008
        {
            get { return ResourceManager.GetString("DROPDOWN_SER_00000008", Culture); }
        }

        public static string DROPDOWN_SER_0000000A
        {
            get { return ResourceManager.GetString("DROPDOWN_SER_0000000A", Culture); }
        }

        public static string DROPDOWN_SER_0000000B
        {
            get { return ResourceManager.GetString("DROPDOWN_SER_0000000B", Culture); }
        }

        public static string DROPDOWN_SER_0000000C
        {
            get { return ResourceManager.GetString("DROPDOWN_SER_0000000C", Culture); }
        }

        public static string DROPDOWN_SER_0000000D
        {
            get { return ResourceManager.GetString("DROPDOWN_SER_0000000D", Culture); }
        }

        public static string DROPDOWN_SER_0000000E
        {
            get { return ResourceManager.GetString("DROPDOWN_SER_0000000E", Culture); }
        }

        public static string DROPDOWN_SER_0000000F
        {
            get { return ResourceManager.GetString("DROPDOWN_SER_0000000F", Culture); }
        }

        public static string DROPDOWN_SER_00000010
        {
            get { return ResourceManager.GetString("DROPDOWN_SER_00000010", Culture); }
        }

        public static string DROPDOWN_SER_00000011
        {
            get { return ResourceManager.GetString("DROPDOWN_SER_00000011", Culture); }
        }

        public static string DROPDOWN_SER_00000012
        {
            get { return ResourceManager.GetString("DROPDOWN_SER_00000012", Culture); }
        }

        public static string DROPDOWN_SER_00000013
        {
            get { return ResourceManager.GetString("DROPDOWN_SER_00000013", Culture); }
        }

        public static string DROPDOWN_SER_00000014
        {
            get { return ResourceManager.GetString("DROPDOWN_SER_00000014", Culture); }
        }

        public static string DROPDOWN_SER_00000015
        {
            get { return ResourceManager.GetString("DROPDOWN_SER_00000015", Culture); }
        }

        public static string DROPDOWN_SER_00000016
        {
            get { return ResourceManager.GetString("DROPDOWN_SER_00000016", Culture); }
        }

        public static string DROPDOWN_SER_00000017
        {
            get { return ResourceManager.GetString("DROPDOWN_SER_00000017", Culture); }
        }

        public static string DROPDOWN_SER_00000018
        {
            get { return ResourceManager.GetString("DROPDOWN_SER_00000018", Culture); }
        }

        public static string DROPDOWN_SER_00000019
        {
            get { return ResourceManager.GetString("DROPDOWN_SER_00000019", Culture); }
        }

        public static string DROPDOWN_SER_0000001A
        {
            get { return ResourceManager.GetString("DROPDOWN_SER_0000001A", Culture); }
        }

        public static string DROPDOWN_SER_0000001B
        {
            get { return ResourceManager.GetString("DROPDOWN_SER_0000001B", Culture); }
        }

        public static string DROPDOWN_SER_0000001C
        {
            get { return ResourceManager.GetString("DROPDOWN_SER_0000001C", Culture); }
        }

        /// <summary>
        /// If the .resx stores a non-string value under a key, GetString throws
        /// InvalidOperationException instead of converting it.
        /// </summary>
        public static string LABEL_DEP_00000005
        {
            get { return ResourceManager.GetString("LABEL_DEP_00000005", Culture); }
        }

        public static string LABEL_DEP_0000000D
        {
            get { return ResourceManager.GetString("LABEL_DEP_0000000D", Culture); }
        }

        public static string LABEL_DEP_00000012
        {
            get { return ResourceManager.GetString("LABEL_DEP_00000012", Culture); }
        }

        public static string LABEL_DEP_00000013
        {
            get { return ResourceManager.GetString("LABEL_DEP_00000013", Culture); }
        }

        public static string LABEL_DEP_0000001E
        {
            get { return ResourceManager.GetString("LABEL_DEP_0000001E", Culture); }
        }

        public static string LABEL_DEP_00000029
        {
            get { return ResourceManager.GetString("LABEL_DEP_00000029", Culture); }
        }

        public static string LABEL_DEP_0000002F
        {
            get { return ResourceManager.GetString("LABEL_DEP_0000002F", Culture); }
        }

        public static string LABEL_DEP_00000030
        {
            get { return ResourceManager.GetString("LABEL_DEP_00000030", Culture); }
        }

        public static string LABEL_DEP_00000043
        {
            get { return ResourceManager.GetString("LABEL_DEP_00000043", Culture); }
        }

        public static string LABEL_DEP_00000044
        {
            get { return ResourceManager.GetString("LABEL_DEP_00000044", Culture); }
        }

        public static string LABEL_DEP_0000004A
        {
            get { return ResourceManager.GetString("LABEL_DEP_0000004A", Culture); }
        }

        public static string LABEL_DEP_0000004D
        {
            get { return ResourceManager.GetString("LABEL_DEP_0000004D", Culture); }
        }

        public static string LABEL_DEP_0000004E
        {
            get { return ResourceManager.GetString("LABEL_DEP_0000004E", Culture); }
        }

        public static string LABEL_DEP_00000052
        {
            get { return ResourceManager.GetString("LABEL_DEP_00000052", Culture); }
        }

        public static string LABEL_DEP_00000053
        {
            get { return ResourceManager.GetString("LABEL_DEP_00000053", Culture); }
        }

        public static string LABEL_DEP_00000054
        {
            get { return ResourceManager.GetString("LABEL_DEP_00000054", Culture); }
        }

        /// <summary>
        /// The manager keeps each culture's resource set once loaded, so repeated reads of these
        /// properties do not reopen the resources.
        /// </summary>
        public static string LABEL_DEP_0000006E
        {
            get { return ResourceManager.GetString("LABEL_DEP_0000006E", Culture); }
        }

        public static string LABEL_DEP_00000089
        {
            get { return ResourceManager.GetString("LABEL_DEP_00000089", Culture); }
        }

        public static string LABEL_DEP_000000C9
        {
            get { return ResourceManager.GetString("LABEL_DEP_000000C9", Culture); }
        }

        public static string LABEL_DEP_000000DD
        {
            get { return ResourceManager.GetString("LABEL_DEP_000000DD", Culture); }
        }

        public static string LABEL_DEP_00000103
        {
            get { return ResourceManager.GetString("LABEL_DEP_00000103", Culture); }
        }

        public static string LABEL_DEP_00000104
        {
            get { return ResourceManager.GetString("LABEL_DEP_00000104", Culture); }
        }

        public static string LABEL_DEP_0000010E
        {
            get { return ResourceManager.GetString("LABEL_DEP_0000010E", Culture); }
        }

        public static string LABEL_DEP_0000010F
        {
            get { return ResourceManager.GetString("LABEL_DEP_0000010F", Culture); }
        }

        public static string LABEL_DEP_00000110
        {
            get { return ResourceManager.GetString("LABEL_DEP_00000110", Culture); }
        }

        public static string LABEL_DEP_0000012B
        {
            get { return ResourceManager.GetString("LABEL_DEP_0000012B", Culture); }
        }

        public static string LABEL_DEP_00000131
        {
            get { return ResourceManager.GetString("LABEL_DEP_00000131", Culture); }
        }

        public static string LABEL_DEP_00000132
        {
            get { return ResourceManager.GetString("LABEL_DEP_00000132", Culture); }
        }

        public static string LABEL_DEP_00000150
        {
            get { return ResourceManager.GetString("LABEL_DEP_00000150", Culture); }
        }

        public static string LABEL_DEP_00000177
        {
            get { return ResourceManager.GetString("LABEL_DEP_00000177", Culture); }
        }

        public static string LABEL_DEP_00000193
        {
            get { return ResourceManager.GetString("LABEL_DEP_00000193", Culture); }
        }

        public static string LABEL_DEP_00000195
        {
            get { return ResourceManager.GetString("LABEL_DEP_00000195", Culture); }
        }

        /// <summary>
        /// The only member under its prefix; it follows the same lookup as every other property.
        /// </summary>
        public static string LABEL_MAD_0000000D
        {
            get { return ResourceManager.GetString("LABEL_MAD_0000000D", Culture); }
        }

        public static string LABEL_MAR_00000001
        {
            get { return ResourceManager.GetString("LABEL_MAR_00000001", Culture); }
        }

        public static string LABEL_MAR_0000001F
        {
            get { return ResourceManager.GetString("LABEL_MAR_0000001F", Culture); }
        }

        public static string LABEL_MAR_00000020
        {
            get { return ResourceManager.GetString("LABEL_MAR_00000020", Culture); }
        }

        /// <summary>
        /// A text read before Culture changes keeps the old language; a caller holding the returned
        /// string must read the property again to get the new one.
        /// </summary>
        public static string LABEL_SER_0000000A
        {
            get { return ResourceManager.GetString("LABEL_SER_0000000A", Culture); }
        }

        public static string LABEL_SER_0000000B
        {
            get { return ResourceManager.GetString("LABEL_SER_0000000B", Culture); }
        }

        public static string LABEL_SER_0000000C
        {
            get { return ResourceManager.GetString("LABEL_SER_0000000C", Culture); }
        }

        public static string LABEL_SER_0000000D
        {
            get { return ResourceManager.GetString("LABEL_SER_0000000D", Culture); }
        }

        public static string LABEL_SER_00000031
        {
            get { return ResourceManager.GetString("LABEL_SER_00000031", Culture); }
        }

        public static string LABEL_SER_00000032
        {
            get { return ResourceManager.GetString("LABEL_SER_00000032", Culture); }
        }

        public static string LABEL_SER_00000033
        {
            get { return ResourceManager.GetString("LABEL_SER_00000033", Culture); }
        }

        public static string LABEL_SER_00000034
        {
            get { return ResourceManager.GetString("LABEL_SER_00000034", Culture); }
        }

        public static string LABEL_SER_00000035
        {
            get { return ResourceManager.GetString("LABEL_SER_00000035", Culture); }
        }

        public static string LABEL_SER_00000036
        {
            get { return ResourceManager.GetString("LABEL_SER_00000036", Culture); }
        }

        public static string LABEL_SER_00000037
        {
            get { return ResourceManager.GetString("LABEL_SER_00000037", Culture); }
        }

        public static string LABEL_SER_00000038
        {
            get { return ResourceManager.GetString("LABEL_SER_00000038", Culture); }
        }

        public static string LABEL_SER_00000039
        {
            get { return ResourceManager.GetString("LABEL_SER_00000039", Culture); }
        }

        public static string LABEL_SER_0000003A
        {
            get { return ResourceManager.GetString("LABEL_SER_0000003A", Culture); }
        }

        public static string LABEL_SER_0000003B
        {
            get { return ResourceManager.GetString("LABEL_SER_0000003B", Culture); }
        }

        public static string LABEL_SER_0000003C
        {
            get { return ResourceManager.GetString("LABEL_SER_0000003C", Culture); }
        }

        public static string LABEL_SER_0000003D
        {
            get { return ResourceManager.GetString("LABEL_SER_0000003D", Culture); }
        }

        public static string LABEL_SER_0000003E
        {
            get { return ResourceManager.GetString("LABEL_SER_0000003E", Culture); }
        }

        public static string LABEL_SER_0000003F
        {
            get { return ResourceManager.GetString("LABEL_SER_0000003F", Culture); }
        }

        public static string LABEL_SER_00000040
        {
            get { return ResourceManager.GetString("LABEL_SER_00000040", Culture); }
        }

        public static string LABEL_SER_00000041
        {
            get { return ResourceManager.GetString("LABEL_SER_00000041", Culture); }
        }

        public static string LABEL_SER_00000042
        {
            get { return ResourceManager.GetString("LABEL_SER_00000042", Culture); }
        }

        public static string LABEL_SER_00000043
        {
            get { return ResourceManager.GetString("LABEL_SER_00000043", Culture); }
        }

        /// <summary>
        /// Setting Culture to CultureInfo.InvariantCulture selects the neutral .resx directly,
        /// skipping any satellite resources.
        /// </summary>
        public static string LABEL_SER_00000048
        {
            get { return ResourceManager.GetString("LABEL_SER_00000048", Culture); }
        }

        public static string LABEL_SER_00000049
        {
            get { return ResourceManager.GetString("LABEL_SER_00000049", Culture); }
        }

        public static string LABEL_SER_0000004A
        {
            get { return ResourceManager.GetString("LABEL_SER_0000004A", Culture); }
        }

        public static string LABEL_SER_0000004B
        {
            get { return ResourceManager.GetString("LABEL_SER_0000004B", Culture); }
        }

        public static string LABEL_SER_0000004C
        {
            get { return ResourceManager.GetString("LABEL_SER_0000004C", Culture); }
        }

        public static string LABEL_SER_0000004D
        {
            get { return ResourceManager.GetString("LABEL_SER_0000004D", Culture); }
        }

        public static string LABEL_SER_0000004E
        {
            get { return ResourceManager.GetString("LABEL_SER_0000004E", Culture); }
        }

        public static string LABEL_SER_0000004F
        {
            get { return ResourceManager.GetString("LABEL_SER_0000004F", Culture); }
        }

        public static string LABEL_SER_00000050
        {
            get { return ResourceManager.GetString("LABEL_SER_00000050", Culture); }
        }

        public static string LABEL_SER_00000053
        {
            get { return ResourceManager.GetString("LABEL_SER_00000053", Culture); }
        }

        public static string LABEL_SER_00000056
        {
            get { return ResourceManager.GetString("LABEL_SER_00000056", Culture); }
        }

        public static string LABEL_SER_00000057
        {
            get { return ResourceManager.GetString("LABEL_SER_00000057", Culture); }
        }

        public static string LABEL_SER_00000058
        {
            get { return ResourceManager.GetString("LABEL_SER_00000058", Culture); }
        }

        public static string LABEL_SER_00000059
        {
            get { return ResourceManager.GetString("LABEL_SER_00000059", Culture); }
        }

        public static string LABEL_SER_0000005A
        {
            get { return ResourceManager.GetString("LABEL_SER_0000005A", Culture); }
        }

        public static string LABEL_SER_0000005B
        {
            get { return ResourceManager.GetString("LABEL_SER_0000005B", Culture); }
        }

        public static string LABEL_SER_0000005C
        {
            get { return ResourceManager.GetString("LABEL_SER_0000005C", Culture); }
        }

        public static string LABEL_SER_0000005D
        {
            get { return ResourceManager.GetString("LABEL_SER_0000005D", Culture); }
        }

        public static string LABEL_SER_0000005E
        {
            get { return ResourceManager.GetString("LABEL_SER_0000005E", Culture); }
        }

        public static string LABEL_SER_0000005F
        {
            get { return ResourceManager.GetString("LABEL_SER_0000005F", Culture); }
        }

        public static string LABEL_SER_00000069
        {
            get { return ResourceManager.GetString("LABEL_SER_00000069", Culture); }
        }

        public static string LABEL_SER_0000006F
        {
            get { return ResourceManager.GetString("LABEL_SER_0000006F", Culture); }
        }

        public static string LABEL_SER_00000070
        {
            get { return ResourceManager.GetString("LABEL_SER_00000070", Culture); }
        }

        public static string LABEL_SER_00000071
        {
            get { return ResourceManager.GetString("LABEL_SER_00000071", Culture); }
        }

        public static string LABEL_SER_00000072
        {
            get { return ResourceManager.GetString("LABEL_SER_00000072", Culture); }
        }

        public static string LABEL_SER_00000073
        {
            get { return ResourceManager.GetString("LABEL_SER_00000073", Culture); }
        }

        public static string LABEL_SER_00000074
        {
            get { return ResourceManager.GetString("LABEL_SER_00000074", Culture); }
        }

        public static string LABEL_SER_00000075
        {
            get { return ResourceManager.GetString("LABEL_SER_00000075", Culture); }
        }

        public static string LABEL_SER_00000076
        {
            get { return ResourceManager.GetString("LABEL_SER_00000076", Culture); }
        }

        public static string LABEL_SER_00000082
        {
            get { return ResourceManager.GetString("LABEL_SER_00000082", Culture); }
        }

        /// <summary>
        /// Adding a text takes an entry in the neutral .resx, a matching entry in each translated
        /// .resx, and, for member access, a property like this one whose literal repeats the key.
        /// </summary>
        public static string LABEL_SER_00000083
        {
            get { return ResourceManager.GetString("LABEL_SER_00000083", Culture); }
        }
    }
}
