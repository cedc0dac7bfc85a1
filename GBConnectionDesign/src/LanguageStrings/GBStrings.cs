/*
 * Exposes every user-facing text of this part of the program as a static string property, read
 * from the embedded resources by key. One ResourceManager is created on first use and kept for the
 * rest of the run. Each property getter asks it for its key in the culture held by Culture at the
 * moment of the read, so setting Culture before reading strings decides the language and nothing
 * is cached per property. All properties follow that single pattern. Their keys fall into
 * DROPDOWN, ERROR, LABEL and REPORT groups whose key text equals the property name.
 */
using System.Globalization;
using System.Resources;

namespace GBConnectionDesign.LanguageStrings
{
    /// <summary>
    /// The GB connection texts: captions, report lines and messages, read by key from the resources.
    /// </summary>
    public class GBStrings
    {
        /// <summary>
        /// Null until the ResourceManager getter first runs, then holds the single instance that
        /// every property reads through.
        /// </summary>
        private static ResourceManager sResourceManager;

        /// <summary>
        /// Every string property goes through this getter, so the first string read of the run also
        /// creates the resource lookup.
        /// </summary>
        public static ResourceManager ResourceManager
        {
            get
            {
                // The instance is made only once; later reads return the stored one without
                // touching the assembly again.
                if (sResourceManager == null)
                {
                    // The base name must match the embedded resource name inside this class's
                    // assembly. If the culture asked for has no satellite resources,
                    // ResourceManager falls back to the neutral resources. If none are found at
                    // all, GetString throws MissingManifestResourceException.
                    sResourceManager = new ResourceManager("GBConnectionDesign.LanguageStrings.GBStrings", typeof(GBStrings).Assembly);
                }
                return sResourceManager;
            }
        }

        /// <summary>
        /// Null by default, in which case ResourceManager.GetString uses the thread's current UI
        /// culture. Because every getter reads this value afresh, a change here affects all later
        /// reads at once. Strings already fetched by callers are not updated.
        /// </summary>
        public static CultureInfo Culture { get; set; }

        /// <summary>
        /// First of the DROPDOWN group. Like every property below, it returns null when the key is
        /// absent from both the chosen culture and the neutral resources.
        /// </summary>
        public static string DROPDOWN_RCL_00000003
        {
            // The key is matched case-sensitively by default, so the upper-case hex digits in the
            // key text must match the resource entry exactly.
            get { return ResourceManager.GetString("DROPDOWN_RCL_00000003", Culture); }
        }

        public static string DROPDOWN_RCL_00000004
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_00000004", Culture); }
        }

        public static string DROPDOWN_RCL_0000000C
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_0000000C", Culture); }
        }

        public static string DROPDOWN_RCL_00000011
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_00000011", Culture); }
        }

        public static string DROPDOWN_RCL_00000012
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_00000012", Culture); }
        }

        public static string DROPDOWN_RCL_00000013
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_00000013", Culture); }
        }

        public static string DROPDOWN_RCL_00000016
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_00000016", Culture); }
        }

        public static string DROPDOWN_RCL_00000017
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_00000017", Culture); }
        }

        public static string DROPDOWN_RCL_00000018
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_00000018", Culture); }
        }

        public static string DROPDOWN_RCL_00000019
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_00000019", Culture); }
        }

        public static string DROPDOWN_RCL_0000001A
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_0000001A", Culture); }
        }

        public static string DROPDOWN_RCL_0000001B
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_0000001B", Culture); }
        }

        public static string DROPDOWN_RCL_0000001C
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_0000001C", Culture); }
        }

        public static string DROPDOWN_RCL_0000001D
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_0000001D", Culture); }
        }

        public static string DROPDOWN_RCL_0000001E
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_0000001E", Culture); }
        }

        public static string DROPDOWN_RCL_0000001F
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_0000001F", Culture); }
        }

        public static string DROPDOWN_RCL_00000020
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_00000020", Culture); }
        }

        public static string DROPDOWN_RCL_00000021
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_00000021", Culture); }
        }

        public static string DROPDOWN_RCL_00000022
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_00000022", Culture); }
        }

        public static string DROPDOWN_RCL_00000023
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_00000023", Culture); }
        }

        public static string DROPDOWN_RCL_00000024
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_00000024", Culture); }
        }

        public static string DROPDOWN_RCL_00000025
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_00000025", Culture); }
        }

        public static string DROPDOWN_RCL_00000026
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_00000026", Culture); }
        }

        public static string DROPDOWN_RCL_00000027
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_00000027", Culture); }
        }

        /// <summary>
        /// Returns a fresh lookup on each read; callers that store the result keep the text of the
        /// culture current at that time.
        /// </summary>
        public static string DROPDOWN_RCL_0000002A
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_0000002A", Culture); }
        }

        public static string DROPDOWN_RCL_0000002B
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_0000002B", Culture); }
        }

        public static string DROPDOWN_RCL_0000002C
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_0000002C", Culture); }
        }

        public static string DROPDOWN_RCL_0000002D
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_0000002D", Culture); }
        }

        public static string DROPDOWN_RCL_0000002E
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_0000002E", Culture); }
        }

        public static string DROPDOWN_RCL_0000002F
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_0000002F", Culture); }
        }

        public static string DROPDOWN_RCL_00000030
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_00000030", Culture); }
        }

        public static string DROPDOWN_RCL_00000031
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_00000031", Culture); }
        }

        public static string DROPDOWN_RCL_00000032
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_00000032", Culture); }
        }

        public static string DROPDOWN_RCL_00000036
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_00000036", Culture); }
        }

        public static string DROPDOWN_RCL_00000037
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_00000037", Culture); }
        }

        public static string DROPDOWN_RCL_00000038
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_00000038", Culture); }
        }

        public static string DROPDOWN_RCL_0000003D
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_0000003D", Culture); }
        }

        public static string DROPDOWN_RCL_0000003E
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_0000003E", Culture); }
        }

        public static string DROPDOWN_RCL_0000003F
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_0000003F", Culture); }
        }

        public static string DROPDOWN_RCL_00000040
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_00000040", Culture); }
        }

        /// <summary>
        /// Its key text equals the property name, as for the rest of the class; renaming the
        /// property alone leaves the lookup unchanged, and editing the key string changes it.
        /// </summary>
        public static string DROPDOWN_RCL_00000041
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_00000041", Culture); }
        }

        public static string DROPDOWN_RCL_00000042
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_00000042", Culture); }
        }

        public static string DROPDOWN_RCL_00000043
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_00000043", Culture); }
        }

        public static string DROPDOWN_RCL_00000044
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_00000044", Culture); }
        }

        public static string DROPDOWN_RCL_00000045
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_00000045", Culture); }
        }

        public static string DROPDOWN_RCL_00000046
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_00000046", Culture); }
        }

        public static string DROPDOWN_RCL_00000047
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_00000047", Culture); }
        }

        public static string DROPDOWN_RCL_00000048
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_00000048", Culture); }
        }

        public static string DROPDOWN_RCL_00000049
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_00000049", Culture); }
        }

        public static string DROPDOWN_RCL_0000004A
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_0000004A", Culture); }
        }

        public static string DROPDOWN_RCL_0000004B
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_0000004B", Culture); }
        }

        public static string DROPDOWN_RCL_0000004C
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_0000004C", Culture); }
        }

        public static string DROPDOWN_RCL_0000004D
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_0000004D", Culture); }
        }

        public static string DROPDOWN_RCL_0000004E
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_0000004E", Culture); }
        }

        public static string DROPDOWN_RCL_0000004F
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_0000004F", Culture); }
        }

        public static string DROPDOWN_RCL_00000050
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_00000050", Culture); }
        }

        public static string DROPDOWN_RCL_00000051
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_00000051", Culture); }
        }

        public static string DROPDOWN_RCL_00000052
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_00000052", Culture); }
        }

        public static string DROPDOWN_RCL_00000053
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_00000053", Culture); }
        }

        public static string DROPDOWN_RCL_00000054
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_00000054", Culture); }
        }

        /// <summary>
        /// Reads through the shared ResourceManager, so its first use anywhere also triggers the
        /// lazy creation above if no other string was read before.
        /// </summary>
        public static string DROPDOWN_RCL_00000055
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_00000055", Culture); }
        }

        public static string DROPDOWN_RCL_00000056
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_00000056", Culture); }
        }

        public static string DROPDOWN_RCL_00000057
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_00000057", Culture); }
        }

        public static string DROPDOWN_RCL_00000058
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_00000058", Culture); }
        }

        public static string DROPDOWN_RCL_00000059
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_00000059", Culture); }
        }

        public static string DROPDOWN_RCL_0000005A
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_0000005A", Culture); }
        }

        public static string DROPDOWN_RCL_0000005B
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_0000005B", Culture); }
        }

        public static string DROPDOWN_RCL_0000005C
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_0000005C", Culture); }
        }

        public static string DROPDOWN_RCL_0000005D
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_0000005D", Culture); }
        }

        public static string DROPDOWN_RCL_0000005E
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_0000005E", Culture); }
        }

        public static string DROPDOWN_RCL_0000005F
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_0000005F", Culture); }
        }

        public static string DROPDOWN_RCL_00000060
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_00000060", Culture); }
        }

        public static string DROPDOWN_RCL_00000061
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_00000061", Culture); }
        }

        public static string DROPDOWN_RCL_00000062
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_00000062", Culture); }
        }

        public static string DROPDOWN_RCL_00000063
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_00000063", Culture); }
        }

        public static string DROPDOWN_RCL_00000064
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_00000064", Culture); }
        }

        public static string DROPDOWN_RCL_00000065
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_00000065", Culture); }
        }

        public static string DROPDOWN_RCL_00000066
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_00000066", Culture); }
        }

        public static string DROPDOWN_RCL_00000067
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_00000067", Culture); }
        }

        public static string DROPDOWN_RCL_00000068
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_00000068", Culture); }
        }

        /// <summary>
        /// With Culture left null, the result follows the calling thread's UI culture, so two
        /// threads with different UI cultures can get different texts here.
        /// </summary>
        public static string DROPDOWN_RCL_00000069
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_00000069", Culture); }
        }

        public static string DROPDOWN_RCL_0000006A
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_0000006A", Culture); }
        }

        public static string DROPDOWN_RCL_0000006B
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_0000006B", Culture); }
        }

        public static string DROPDOWN_RCL_0000006C
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_0000006C", Culture); }
        }

        public static string DROPDOWN_RCL_0000006D
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_0000006D", Culture); }
        }

        public static string DROPDOWN_RCL_0000006E
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_0000006E", Culture); }
        }

        public static string DROPDOWN_RCL_0000006F
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_0000006F", Culture); }
        }

        public static string DROPDOWN_RCL_00000070
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_00000070", Culture); }
        }

        public static string DROPDOWN_RCL_00000071
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_00000071", Culture); }
        }

        public static string DROPDOWN_RCL_0000007B
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_0000007B", Culture); }
        }

        public static string DROPDOWN_RCL_0000007C
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_0000007C", Culture); }
        }

        public static string DROPDOWN_RCL_0000007D
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_0000007D", Culture); }
        }

        public static string DROPDOWN_RCL_0000007E
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_0000007E", Culture); }
        }

        public static string DROPDOWN_RCL_0000007F
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_0000007F", Culture); }
        }

        public static string DROPDOWN_RCL_00000080
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_00000080", Culture); }
        }

        public static string DROPDOWN_RCL_00000081
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_00000081", Culture); }
        }

        public static string DROPDOWN_RCL_00000082
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_00000082", Culture); }
        }

        public static string DROPDOWN_RCL_00000083
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_00000083", Culture); }
        }

        public static string DROPDOWN_RCL_00000084
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_00000084", Culture); }
        }

        public static string DROPDOWN_RCL_00000085
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_00000085", Culture); }
        }

        public static string DROPDOWN_RCL_00000086
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_00000086", Culture); }
        }

        /// <summary>
        /// Last of the DROPDOWN group; the ERROR group that follows uses the same lookup with its
        /// own key prefix.
        /// </summary>
        public static string DROPDOWN_RCL_0000008E
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_0000008E", Culture); }
        }

        public static string DROPDOWN_RCL_0000008F
        {
            get { return ResourceManager.GetString("DROPDOWN_RCL_0000008F", Culture); }
        }

        /// <summary>
        /// First of the ERROR group. The returned text is used as stored; nothing in this class
        /// fills in placeholders or appends details.
        /// </summary>
        public static string ERROR_RCL_00000001
        {
            get { return ResourceManager.GetString("ERROR_RCL_00000001", Culture); }
        }

        public static string ERROR_RCL_00000002
        {
            get { return ResourceManager.GetString("ERROR_RCL_00000002", Culture); }
        }

        public static string ERROR_RCL_00000003
        {
            get { return ResourceManager.GetString("ERROR_RCL_00000003", Culture); }
        }

        public static string ERROR_RCL_00000004
        {
            get { return ResourceManager.GetString("ERROR_RCL_00000004", Culture); }
        }

        public static string ERROR_RCL_00000005
        {
            get { return ResourceManager.GetString("ERROR_RCL_00000005", Culture); }
        }

        public static string ERROR_RCL_00000006
        {
            get { return ResourceManager.GetString("ERROR_RCL_00000006", Culture); }
        }

        public static string ERROR_RCL_00000007
        {
            get { return ResourceManager.GetString("ERROR_RCL_00000007", Culture); }
        }

        public static string ERROR_RCL_00000008
        {
            get { return ResourceManager.GetString("ERROR_RCL_00000008", Culture); }
        }

        public static string ERROR_RCL_00000009
        {
            get { return ResourceManager.GetString("ERROR_RCL_00000009", Culture); }
        }

        public static string ERROR_RCL_0000000A
        {
            get { return ResourceManager.GetString("ERROR_RCL_0000000A", Culture); }
        }

        public static string ERROR_RCL_0000000B
        {
            get { return ResourceManager.GetString("ERROR_RCL_0000000B", Culture); }
        }

        public static string ERROR_RCL_0000000C
        {
            get { return ResourceManager.GetString("ERROR_RCL_0000000C", Culture); }
        }

        public static string ERROR_RCL_0000000D
        {
            get { return ResourceManager.GetString("ERROR_RCL_0000000D", Culture); }
        }

        public static string ERROR_RCL_0000000E
        {
            get { return ResourceManager.GetString("ERROR_RCL_0000000E", Culture); }
        }

        public static string ERROR_RCL_0000000F
        {
            get { return ResourceManager.GetString("ERROR_RCL_0000000F", Culture); }
        }

        public static string ERROR_RCL_00000010
        {
            get { return ResourceManager.GetString("ERROR_RCL_00000010", Culture); }
        }

        public static string ERROR_RCL_00000011
        {
            get { return ResourceManager.GetString("ERROR_RCL_00000011", Culture); }
        }

        /// <summary>
        /// A null result means the key exists in neither the chosen culture nor the neutral
        /// resources; callers that concatenate it get an empty contribution, and callers that
        /// dereference it get an exception.
        /// </summary>
        public static string ERROR_RCL_00000012
        {
            get { return ResourceManager.GetString("ERROR_RCL_00000012", Culture); }
        }

        public static string ERROR_RCL_00000013
        {
            get { return ResourceManager.GetString("ERROR_RCL_00000013", Culture); }
        }

        public static string ERROR_RCL_00000014
        {
            get { return ResourceManager.GetString("ERROR_RCL_00000014", Culture); }
        }

        public static string ERROR_RCL_00000015
        {
            get { return ResourceManager.GetString("ERROR_RCL_00000015", Culture); }
        }

        public static string ERROR_RCL_00000016
        {
            get { return ResourceManager.GetString("ERROR_RCL_00000016", Culture); }
        }

        public static string ERROR_RCL_00000017
        {
            get { return ResourceManager.GetString("ERROR_RCL_00000017", Culture); }
        }

        public static string ERROR_RCL_00000018
        {
            get { return ResourceManager.GetString("ERROR_RCL_00000018", Culture); }
        }

        public static string ERROR_RCL_00000019
        {
            get { return ResourceManager.GetString("ERROR_RCL_00000019", Culture); }
        }

        public static string ERROR_RCL_0000001A
        {
            get { return ResourceManager.GetString("ERROR_RCL_0000001A", Culture); }
        }

        public static string ERROR_RCL_0000001B
        {
            get { return ResourceManager.GetString("ERROR_RCL_0000001B", Culture); }
        }

        public static string ERROR_RCL_0000001C
        {
            get { return ResourceManager.GetString("ERROR_RCL_0000001C", Culture); }
        }

        public static string ERROR_RCL_0000001D
        {
            get { return ResourceManager.GetString("ERROR_RCL_0000001D", Culture); }
        }

        public static string ERROR_RCL_0000001E
        {
            get { return ResourceManager.GetString("ERROR_RCL_0000001E", Culture); }
        }

        public static string ERROR_RCL_0000001F
        {
            get { return ResourceManager.GetString("ERROR_RCL_0000001F", Culture); }
        }

        public static string ERROR_RCL_00000020
        {
            get { return ResourceManager.GetString("ERROR_RCL_00000020", Culture); }
        }

        public static string ERROR_RCL_00000021
        {
            get { return ResourceManager.GetString("ERROR_RCL_00000021", Culture); }
        }

        public static string ERROR_RCL_00000022
        {
            get { return ResourceManager.GetString("ERROR_RCL_00000022", Culture); }
        }

        public static string ERROR_RCL_00000023
        {
            get { return ResourceManager.GetString("ERROR_RCL_00000023", Culture); }
        }

        public static string ERROR_RCL_00000024
        {
            get { return ResourceManager.GetString("ERROR_RCL_00000024", Culture); }
        }

        public static string ERROR_RCL_00000025
        {
            get { return ResourceManager.GetString("ERROR_RCL_00000025", Culture); }
        }

        public static string ERROR_RCL_00000026
        {
            get { return ResourceManager.GetString("ERROR_RCL_00000026", Culture); }
        }

        public static string ERROR_RCL_00000027
        {
            get { return ResourceManager.GetString("ERROR_RCL_00000027", Culture); }
        }

        public static string ERROR_RCL_00000028
        {
            get { return ResourceManager.GetString("ERROR_RCL_00000028", Culture); }
        }

        public static string ERROR_RCL_00000029
        {
            get { return ResourceManager.GetString("ERROR_RCL_00000029", Culture); }
        }

        public static string ERROR_RCL_0000002A
        {
            get { return ResourceManager.GetString("ERROR_RCL_0000002A", Culture); }
        }

        /// <summary>
        /// Last of the ERROR group; the LABEL keys follow with the same pattern.
        /// </summary>
        public static string ERROR_RCL_0000002B
        {
            get { return ResourceManager.GetString("ERROR_RCL_0000002B", Culture); }
        }

        /// <summary>
        /// First of the LABEL group; it is read with the same Culture rule as every other property,
        /// set once for the whole class.
        /// </summary>
        public static string LABEL_RCL_0000000B
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000000B", Culture); }
        }

        public static string LABEL_RCL_0000000C
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000000C", Culture); }
        }

        public static string LABEL_RCL_0000000D
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000000D", Culture); }
        }

        public static string LABEL_RCL_0000000E
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000000E", Culture); }
        }

        public static string LABEL_RCL_0000000F
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000000F", Culture); }
        }

        public static string LABEL_RCL_00000010
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000010", Culture); }
        }

        public static string LABEL_RCL_00000011
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000011", Culture); }
        }

        public static string LABEL_RCL_00000012
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000012", Culture); }
        }

        public static string LABEL_RCL_00000013
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000013", Culture); }
        }

        public static string LABEL_RCL_00000014
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000014", Culture); }
        }

        public static string LABEL_RCL_00000015
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000015", Culture); }
        }

        public static string LABEL_RCL_00000016
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000016", Culture); }
        }

        public static string LABEL_RCL_00000017
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000017", Culture); }
        }

        public static string LABEL_RCL_00000018
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000018", Culture); }
        }

        public static string LABEL_RCL_00000019
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000019", Culture); }
        }

        public static string LABEL_RCL_0000001A
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000001A", Culture); }
        }

        public static string LABEL_RCL_0000001B
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000001B", Culture); }
        }

        public static string LABEL_RCL_0000001C
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000001C", Culture); }
        }

        public static string LABEL_RCL_0000001D
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000001D", Culture); }
        }

        public static string LABEL_RCL_0000001E
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000001E", Culture); }
        }

        public static string LABEL_RCL_0000001F
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000001F", Culture); }
        }

        public static string LABEL_RCL_00000020
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000020", Culture); }
        }

        public static string LABEL_RCL_00000021
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000021", Culture); }
        }

        public static string LABEL_RCL_00000022
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000022", Culture); }
        }

        public static string LABEL_RCL_00000023
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000023", Culture); }
        }

        public static string LABEL_RCL_00000024
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000024", Culture); }
        }

        public static string LABEL_RCL_00000025
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000025", Culture); }
        }

        public static string LABEL_RCL_00000026
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000026", Culture); }
        }

        public static string LABEL_RCL_00000027
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000027", Culture); }
        }

        public static string LABEL_RCL_00000028
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000028", Culture); }
        }

        public static string LABEL_RCL_0000002A
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000002A", Culture); }
        }

        public static string LABEL_RCL_0000002B
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000002B", Culture); }
        }

        public static string LABEL_RCL_0000002C
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000002C", Culture); }
        }

        public static string LABEL_RCL_0000002D
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000002D", Culture); }
        }

        /// <summary>
        /// The getter has no setter; texts change only by editing the resources, never at run time
        /// through this class.
        /// </summary>
        public static string LABEL_RCL_0000002E
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000002E", Culture); }
        }

        public static string LABEL_RCL_0000002F
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000002F", Culture); }
        }

        public static string LABEL_RCL_00000030
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000030", Culture); }
        }

        public static string LABEL_RCL_00000031
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000031", Culture); }
        }

        public static string LABEL_RCL_00000032
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000032", Culture); }
        }

        public static string LABEL_RCL_00000033
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000033", Culture); }
        }

        public static string LABEL_RCL_00000034
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000034", Culture); }
        }

        public static string LABEL_RCL_00000035
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000035", Culture); }
        }

        public static string LABEL_RCL_00000036
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000036", Culture); }
        }

        public static string LABEL_RCL_00000037
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000037", Culture); }
        }

        public static string LABEL_RCL_00000038
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000038", Culture); }
        }

        public static string LABEL_RCL_00000039
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000039", Culture); }
        }

        public static string LABEL_RCL_0000003A
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000003A", Culture); }
        }

        public static string LABEL_RCL_0000003B
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000003B", Culture); }
        }

        public static string LABEL_RCL_0000003C
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000003C", Culture); }
        }

        public static string LABEL_RCL_0000004D
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000004D", Culture); }
        }

        public static string LABEL_RCL_0000004E
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000004E", Culture); }
        }

        public static string LABEL_RCL_0000004F
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000004F", Culture); }
        }

        public static string LABEL_RCL_00000050
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000050", Culture); }
        }

        public static string LABEL_RCL_00000051
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000051", Culture); }
        }

        public static string LABEL_RCL_00000052
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000052", Culture); }
        }

        public static string LABEL_RCL_00000053
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000053", Culture); }
        }

        public static string LABEL_RCL_00000054
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000054", Culture); }
        }

        public static string LABEL_RCL_00000055
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000055", Culture); }
        }

        public static string LABEL_RCL_00000056
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000056", Culture); }
        }

        public static string LABEL_RCL_00000057
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000057", Culture); }
        }

        public static string LABEL_RCL_00000058
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000058", Culture); }
        }

        public static string LABEL_RCL_00000059
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000059", Culture); }
        }

        public static string LABEL_RCL_0000005A
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000005A", Culture); }
        }

        public static string LABEL_RCL_0000005B
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000005B", Culture); }
        }

        public static string LABEL_RCL_0000005C
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000005C", Culture); }
        }

        public static string LABEL_RCL_0000005D
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000005D", Culture); }
        }

        public static string LABEL_RCL_0000005E
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000005E", Culture); }
        }

        public static string LABEL_RCL_0000005F
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000005F", Culture); }
        }

        public static string LABEL_RCL_00000060
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000060", Culture); }
        }

        public static string LABEL_RCL_00000061
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000061", Culture); }
        }

        public static string LABEL_RCL_00000062
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000062", Culture); }
        }

        public static string LABEL_RCL_00000063
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000063", Culture); }
        }

        public static string LABEL_RCL_00000064
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000064", Culture); }
        }

        public static string LABEL_RCL_00000065
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000065", Culture); }
        }

        /// <summary>
        /// Looked up on every access with no local cache, so reading it in a loop repeats the
        /// resource lookup each time.
        /// </summary>
        public static string LABEL_RCL_00000066
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000066", Culture); }
        }

        public static string LABEL_RCL_00000067
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000067", Culture); }
        }

        public static string LABEL_RCL_00000068
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000068", Culture); }
        }

        public static string LABEL_RCL_00000069
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000069", Culture); }
        }

        public static string LABEL_RCL_0000006A
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000006A", Culture); }
        }

        public static string LABEL_RCL_00000070
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000070", Culture); }
        }

        public static string LABEL_RCL_00000072
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000072", Culture); }
        }

        public static string LABEL_RCL_00000073
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000073", Culture); }
        }

        public static string LABEL_RCL_00000074
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000074", Culture); }
        }

        public static string LABEL_RCL_00000075
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000075", Culture); }
        }

        public static string LABEL_RCL_00000076
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000076", Culture); }
        }

        public static string LABEL_RCL_00000077
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000077", Culture); }
        }

        public static string LABEL_RCL_00000078
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000078", Culture); }
        }

        public static string LABEL_RCL_00000079
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000079", Culture); }
        }

        public static string LABEL_RCL_0000007A
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000007A", Culture); }
        }

        public static string LABEL_RCL_0000007B
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000007B", Culture); }
        }

        public static string LABEL_RCL_0000007C
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000007C", Culture); }
        }

        public static string LABEL_RCL_0000007D
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000007D", Culture); }
        }

        public static string LABEL_RCL_0000007E
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000007E", Culture); }
        }

        public static string LABEL_RCL_0000007F
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000007F", Culture); }
        }

        public static string LABEL_RCL_00000080
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000080", Culture); }
        }

        public static string LABEL_RCL_00000081
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000081", Culture); }
        }

        public static string LABEL_RCL_00000082
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000082", Culture); }
        }

        public static string LABEL_RCL_00000083
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000083", Culture); }
        }

        public static string LABEL_RCL_00000084
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000084", Culture); }
        }

        public static string LABEL_RCL_00000085
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000085", Culture); }
        }

        public static string LABEL_RCL_00000086
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000086", Culture); }
        }

        public static string LABEL_RCL_00000087
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000087", Culture); }
        }

        public static string LABEL_RCL_00000088
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000088", Culture); }
        }

        public static string LABEL_RCL_00000089
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000089", Culture); }
        }

        public static string LABEL_RCL_0000008A
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000008A", Culture); }
        }

        public static string LABEL_RCL_0000008B
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000008B", Culture); }
        }

        public static string LABEL_RCL_0000008C
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000008C", Culture); }
        }

        public static string LABEL_RCL_00000093
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000093", Culture); }
        }

        public static string LABEL_RCL_00000095
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000095", Culture); }
        }

        public static string LABEL_RCL_00000096
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000096", Culture); }
        }

        public static string LABEL_RCL_00000097
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000097", Culture); }
        }

        public static string LABEL_RCL_00000098
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000098", Culture); }
        }

        public static string LABEL_RCL_00000099
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000099", Culture); }
        }

        public static string LABEL_RCL_0000009A
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000009A", Culture); }
        }

        /// <summary>
        /// Depends only on the key text and Culture; no other state of the class takes part in the
        /// result.
        /// </summary>
        public static string LABEL_RCL_0000009B
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000009B", Culture); }
        }

        public static string LABEL_RCL_0000009C
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000009C", Culture); }
        }

        public static string LABEL_RCL_000000A0
        {
            get { return ResourceManager.GetString("LABEL_RCL_000000A0", Culture); }
        }

        public static string LABEL_RCL_000000A1
        {
            get { return ResourceManager.GetString("LABEL_RCL_000000A1", Culture); }
        }

        public static string LABEL_RCL_000000A2
        {
            get { return ResourceManager.GetString("LABEL_RCL_000000A2", Culture); }
        }

        public static string LABEL_RCL_000000A3
        {
            get { return ResourceManager.GetString("LABEL_RCL_000000A3", Culture); }
        }

        public static string LABEL_RCL_000000A4
        {
            get { return ResourceManager.GetString("LABEL_RCL_000000A4", Culture); }
        }

        public static string LABEL_RCL_000000A5
        {
            get { return ResourceManager.GetString("LABEL_RCL_000000A5", Culture); }
        }

        public static string LABEL_RCL_000000A6
        {
            get { return ResourceManager.GetString("LABEL_RCL_000000A6", Culture); }
        }

        public static string LABEL_RCL_000000A7
        {
            get { return ResourceManager.GetString("LABEL_RCL_000000A7", Culture); }
        }

        public static string LABEL_RCL_000000A8
        {
            get { return ResourceManager.GetString("LABEL_RCL_000000A8", Culture); }
        }

        public static string LABEL_RCL_000000A9
        {
            get { return ResourceManager.GetString("LABEL_RCL_000000A9", Culture); }
        }

        public static string LABEL_RCL_000000AA
        {
            get { return ResourceManager.GetString("LABEL_RCL_000000AA", Culture); }
        }

        public static string LABEL_RCL_000000AB
        {
            get { return ResourceManager.GetString("LABEL_RCL_000000AB", Culture); }
        }

        public static string LABEL_RCL_000000AC
        {
            get { return ResourceManager.GetString("LABEL_RCL_000000AC", Culture); }
        }

        public static string LABEL_RCL_000000AD
        {
            get { return ResourceManager.GetString("LABEL_RCL_000000AD", Culture); }
        }

        public static string LABEL_RCL_000000AE
        {
            get { return ResourceManager.GetString("LABEL_RCL_000000AE", Culture); }
        }

        public static string LABEL_RCL_000000AF
        {
            get { return ResourceManager.GetString("LABEL_RCL_000000AF", Culture); }
        }

        public static string LABEL_RCL_000000B0
        {
            get { return ResourceManager.GetString("LABEL_RCL_000000B0", Culture); }
        }

        public static string LABEL_RCL_000000B1
        {
            get { return ResourceManager.GetString("LABEL_RCL_000000B1", Culture); }
        }

        public static string LABEL_RCL_000000B2
        {
            get { return ResourceManager.GetString("LABEL_RCL_000000B2", Culture); }
        }

        public static string LABEL_RCL_000000B3
        {
            get { return ResourceManager.GetString("LABEL_RCL_000000B3", Culture); }
        }

        public static string LABEL_RCL_000000B4
        {
            get { return ResourceManager.GetString("LABEL_RCL_000000B4", Culture); }
        }

        public static string LABEL_RCL_000000B5
        {
            get { return ResourceManager.GetString("LABEL_RCL_000000B5", Culture); }
        }

        public static string LABEL_RCL_000000B6
        {
            get { return ResourceManager.GetString("LABEL_RCL_000000B6", Culture); }
        }

        public static string LABEL_RCL_000000B9
        {
            get { return ResourceManager.GetString("LABEL_RCL_000000B9", Culture); }
        }

        public static string LABEL_RCL_000000BA
        {
            get { return ResourceManager.GetString("LABEL_RCL_000000BA", Culture); }
        }

        public static string LABEL_RCL_000000BB
        {
            get { return ResourceManager.GetString("LABEL_RCL_000000BB", Culture); }
        }

        public static string LABEL_RCL_000000BC
        {
            get { return ResourceManager.GetString("LABEL_RCL_000000BC", Culture); }
        }

        public static string LABEL_RCL_000000BD
        {
            get { return ResourceManager.GetString("LABEL_RCL_000000BD", Culture); }
        }

        public static string LABEL_RCL_000000BE
        {
            get { return ResourceManager.GetString("LABEL_RCL_000000BE", Culture); }
        }

        public static string LABEL_RCL_000000BF
        {
            get { return ResourceManager.GetString("LABEL_RCL_000000BF", Culture); }
        }

        public static string LABEL_RCL_000000C0
        {
            get { return ResourceManager.GetString("LABEL_RCL_000000C0", Culture); }
        }

        public static string LABEL_RCL_000000C1
        {
            get { return ResourceManager.GetString("LABEL_RCL_000000C1", Culture); }
        }

        public static string LABEL_RCL_000000C2
        {
            get { return ResourceManager.GetString("LABEL_RCL_000000C2", Culture); }
        }

        public static string LABEL_RCL_000000C3
        {
            get { return ResourceManager.GetString("LABEL_RCL_000000C3", Culture); }
        }

        public static string LABEL_RCL_000000C4
        {
            get { return ResourceManager.GetString("LABEL_RCL_000000C4", Culture); }
        }

        public static string LABEL_RCL_000000C5
        {
            get { return ResourceManager.GetString("LABEL_RCL_000000C5", Culture); }
        }

        public static string LABEL_RCL_000000C6
        {
            get { return ResourceManager.GetString("LABEL_RCL_000000C6", Culture); }
        }

        public static string LABEL_RCL_000000C7
        {
            get { return ResourceManager.GetString("LABEL_RCL_000000C7", Culture); }
        }

        /// <summary>
        /// Like its neighbours, a missing satellite entry for the chosen culture falls back to the
        /// neutral text rather than returning null.
        /// </summary>
        public static string LABEL_RCL_000000C8
        {
            get { return ResourceManager.GetString("LABEL_RCL_000000C8", Culture); }
        }

        public static string LABEL_RCL_000000C9
        {
            get { return ResourceManager.GetString("LABEL_RCL_000000C9", Culture); }
        }

        public static string LABEL_RCL_000000CA
        {
            get { return ResourceManager.GetString("LABEL_RCL_000000CA", Culture); }
        }

        public static string LABEL_RCL_000000CB
        {
            get { return ResourceManager.GetString("LABEL_RCL_000000CB", Culture); }
        }

        public static string LABEL_RCL_000000CC
        {
            get { return ResourceManager.GetString("LABEL_RCL_000000CC", Culture); }
        }

        public static string LABEL_RCL_000000CD
        {
            get { return ResourceManager.GetString("LABEL_RCL_000000CD", Culture); }
        }

        public static string LABEL_RCL_000000CE
        {
            get { return ResourceManager.GetString("LABEL_RCL_000000CE", Culture); }
        }

        public static string LABEL_RCL_000000CF
        {
            get { return ResourceManager.GetString("LABEL_RCL_000000CF", Culture); }
        }

        public static string LABEL_RCL_000000D0
        {
            get { return ResourceManager.GetString("LABEL_RCL_000000D0", Culture); }
        }

        public static string LABEL_RCL_000000D1
        {
            get { return ResourceManager.GetString("LABEL_RCL_000000D1", Culture); }
        }

        public static string LABEL_RCL_000000D2
        {
            get { return ResourceManager.GetString("LABEL_RCL_000000D2", Culture); }
        }

        public static string LABEL_RCL_000000D7
        {
            get { return ResourceManager.GetString("LABEL_RCL_000000D7", Culture); }
        }

        public static string LABEL_RCL_000000D8
        {
            get { return ResourceManager.GetString("LABEL_RCL_000000D8", Culture); }
        }

        public static string LABEL_RCL_000000D9
        {
            get { return ResourceManager.GetString("LABEL_RCL_000000D9", Culture); }
        }

        public static string LABEL_RCL_000000DA
        {
            get { return ResourceManager.GetString("LABEL_RCL_000000DA", Culture); }
        }

        public static string LABEL_RCL_000000DB
        {
            get { return ResourceManager.GetString("LABEL_RCL_000000DB", Culture); }
        }

        public static string LABEL_RCL_000000DC
        {
            get { return ResourceManager.GetString("LABEL_RCL_000000DC", Culture); }
        }

        public static string LABEL_RCL_000000DD
        {
            get { return ResourceManager.GetString("LABEL_RCL_000000DD", Culture); }
        }

        public static string LABEL_RCL_000000DE
        {
            get { return ResourceManager.GetString("LABEL_RCL_000000DE", Culture); }
        }

        public static string LABEL_RCL_000000DF
        {
            get { return ResourceManager.GetString("LABEL_RCL_000000DF", Culture); }
        }

        public static string LABEL_RCL_000000E0
        {
            get { return ResourceManager.GetString("LABEL_RCL_000000E0", Culture); }
        }

        public static string LABEL_RCL_000000E1
        {
            get { return ResourceManager.GetString("LABEL_RCL_000000E1", Culture); }
        }

        public static string LABEL_RCL_000000E2
        {
            get { return ResourceManager.GetString("LABEL_RCL_000000E2", Culture); }
        }

        public static string LABEL_RCL_000000E3
        {
            get { return ResourceManager.GetString("LABEL_RCL_000000E3", Culture); }
        }

        public static string LABEL_RCL_000000E4
        {
            get { return ResourceManager.GetString("LABEL_RCL_000000E4", Culture); }
        }

        public static string LABEL_RCL_000000E5
        {
            get { return ResourceManager.GetString("LABEL_RCL_000000E5", Culture); }
        }

        public static string LABEL_RCL_000000E6
        {
            get { return ResourceManager.GetString("LABEL_RCL_000000E6", Culture); }
        }

        public static string LABEL_RCL_000000E7
        {
            get { return ResourceManager.GetString("LABEL_RCL_000000E7", Culture); }
        }

        public static string LABEL_RCL_000000E8
        {
            get { return ResourceManager.GetString("LABEL_RCL_000000E8", Culture); }
        }

        public static string LABEL_RCL_000000E9
        {
            get { return ResourceManager.GetString("LABEL_RCL_000000E9", Culture); }
        }

        public static string LABEL_RCL_000000EA
        {
            get { return ResourceManager.GetString("LABEL_RCL_000000EA", Culture); }
        }

        public static string LABEL_RCL_000000EB
        {
            get { return ResourceManager.GetString("LABEL_RCL_000000EB", Culture); }
        }

        public static string LABEL_RCL_000000F1
        {
            get { return ResourceManager.GetString("LABEL_RCL_000000F1", Culture); }
        }

        public static string LABEL_RCL_000000F2
        {
            get { return ResourceManager.GetString("LABEL_RCL_000000F2", Culture); }
        }

        public static string LABEL_RCL_000000F3
        {
            get { return ResourceManager.GetString("LABEL_RCL_000000F3", Culture); }
        }

        public static string LABEL_RCL_000000F4
        {
            get { return ResourceManager.GetString("LABEL_RCL_000000F4", Culture); }
        }

        public static string LABEL_RCL_000000F5
        {
            get { return ResourceManager.GetString("LABEL_RCL_000000F5", Culture); }
        }

        public static string LABEL_RCL_000000F6
        {
            get { return ResourceManager.GetString("LABEL_RCL_000000F6", Culture); }
        }

        public static string LABEL_RCL_000000F7
        {
            get { return ResourceManager.GetString("LABEL_RCL_000000F7", Culture); }
        }

        public static string LABEL_RCL_000000F8
        {
            get { return ResourceManager.GetString("LABEL_RCL_000000F8", Culture); }
        }

        /// <summary>
        /// Culture is read at call time, so setting Culture between two reads of this property can
        /// yield two different languages.
        /// </summary>
        public static string LABEL_RCL_000000FA
        {
            get { return ResourceManager.GetString("LABEL_RCL_000000FA", Culture); }
        }

        public static string LABEL_RCL_000000FB
        {
            get { return ResourceManager.GetString("LABEL_RCL_000000FB", Culture); }
        }

        public static string LABEL_RCL_000000FC
        {
            get { return ResourceManager.GetString("LABEL_RCL_000000FC", Culture); }
        }

        public static string LABEL_RCL_000000FD
        {
            get { return ResourceManager.GetString("LABEL_RCL_000000FD", Culture); }
        }

        public static string LABEL_RCL_000000FE
        {
            get { return ResourceManager.GetString("LABEL_RCL_000000FE", Culture); }
        }

        public static string LABEL_RCL_000000FF
        {
            get { return ResourceManager.GetString("LABEL_RCL_000000FF", Culture); }
        }

        public static string LABEL_RCL_00000100
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000100", Culture); }
        }

        public static string LABEL_RCL_00000101
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000101", Culture); }
        }

        public static string LABEL_RCL_00000102
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000102", Culture); }
        }

        public static string LABEL_RCL_00000103
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000103", Culture); }
        }

        public static string LABEL_RCL_00000104
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000104", Culture); }
        }

        public static string LABEL_RCL_00000105
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000105", Culture); }
        }

        public static string LABEL_RCL_00000106
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000106", Culture); }
        }

        public static string LABEL_RCL_00000107
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000107", Culture); }
        }

        public static string LABEL_RCL_00000108
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000108", Culture); }
        }

        public static string LABEL_RCL_00000109
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000109", Culture); }
        }

        public static string LABEL_RCL_0000010A
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000010A", Culture); }
        }

        public static string LABEL_RCL_0000010B
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000010B", Culture); }
        }

        public static string LABEL_RCL_0000010C
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000010C", Culture); }
        }

        public static string LABEL_RCL_0000010D
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000010D", Culture); }
        }

        public static string LABEL_RCL_0000010E
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000010E", Culture); }
        }

        public static string LABEL_RCL_0000010F
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000010F", Culture); }
        }

        public static string LABEL_RCL_00000110
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000110", Culture); }
        }

        public static string LABEL_RCL_00000111
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000111", Culture); }
        }

        public static string LABEL_RCL_00000112
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000112", Culture); }
        }

        public static string LABEL_RCL_00000113
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000113", Culture); }
        }

        public static string LABEL_RCL_00000114
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000114", Culture); }
        }

        public static string LABEL_RCL_00000115
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000115", Culture); }
        }

        public static string LABEL_RCL_00000116
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000116", Culture); }
        }

        public static string LABEL_RCL_00000117
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000117", Culture); }
        }

        public static string LABEL_RCL_00000118
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000118", Culture); }
        }

        public static string LABEL_RCL_00000119
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000119", Culture); }
        }

        public static string LABEL_RCL_0000011A
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000011A", Culture); }
        }

        public static string LABEL_RCL_0000011B
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000011B", Culture); }
        }

        public static string LABEL_RCL_0000011C
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000011C", Culture); }
        }

        public static string LABEL_RCL_0000011D
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000011D", Culture); }
        }

        public static string LABEL_RCL_0000011E
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000011E", Culture); }
        }

        public static string LABEL_RCL_0000011F
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000011F", Culture); }
        }

        public static string LABEL_RCL_00000120
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000120", Culture); }
        }

        public static string LABEL_RCL_00000129
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000129", Culture); }
        }

        /// <summary>
        /// Key text and property name are the same string; a mismatch between them would not be
        /// detected until the lookup returns null.
        /// </summary>
        public static string LABEL_RCL_0000012A
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000012A", Culture); }
        }

        public static string LABEL_RCL_0000012B
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000012B", Culture); }
        }

        public static string LABEL_RCL_0000012C
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000012C", Culture); }
        }

        public static string LABEL_RCL_0000012D
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000012D", Culture); }
        }

        public static string LABEL_RCL_0000012E
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000012E", Culture); }
        }

        public static string LABEL_RCL_0000012F
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000012F", Culture); }
        }

        public static string LABEL_RCL_00000130
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000130", Culture); }
        }

        public static string LABEL_RCL_00000131
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000131", Culture); }
        }

        public static string LABEL_RCL_00000132
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000132", Culture); }
        }

        public static string LABEL_RCL_00000133
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000133", Culture); }
        }

        public static string LABEL_RCL_00000134
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000134", Culture); }
        }

        public static string LABEL_RCL_00000137
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000137", Culture); }
        }

        public static string LABEL_RCL_00000138
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000138", Culture); }
        }

        public static string LABEL_RCL_0000013A
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000013A", Culture); }
        }

        public static string LABEL_RCL_0000013B
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000013B", Culture); }
        }

        public static string LABEL_RCL_0000013C
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000013C", Culture); }
        }

        public static string LABEL_RCL_0000013D
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000013D", Culture); }
        }

        public static string LABEL_RCL_0000013E
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000013E", Culture); }
        }

        public static string LABEL_RCL_0000013F
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000013F", Culture); }
        }

        public static string LABEL_RCL_00000140
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000140", Culture); }
        }

        public static string LABEL_RCL_00000141
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000141", Culture); }
        }

        public static string LABEL_RCL_00000142
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000142", Culture); }
        }

        public static string LABEL_RCL_00000143
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000143", Culture); }
        }

        public static string LABEL_RCL_00000144
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000144", Culture); }
        }

        public static string LABEL_RCL_00000145
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000145", Culture); }
        }

        public static string LABEL_RCL_00000146
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000146", Culture); }
        }

        public static string LABEL_RCL_00000147
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000147", Culture); }
        }

        public static string LABEL_RCL_00000148
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000148", Culture); }
        }

        public static string LABEL_RCL_00000149
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000149", Culture); }
        }

        public static string LABEL_RCL_0000014A
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000014A", Culture); }
        }

        public static string LABEL_RCL_0000014B
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000014B", Culture); }
        }

        public static string LABEL_RCL_0000014C
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000014C", Culture); }
        }

        public static string LABEL_RCL_0000014D
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000014D", Culture); }
        }

        public static string LABEL_RCL_0000014F
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000014F", Culture); }
        }

        public static string LABEL_RCL_00000150
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000150", Culture); }
        }

        public static string LABEL_RCL_00000151
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000151", Culture); }
        }

        public static string LABEL_RCL_00000153
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000153", Culture); }
        }

        public static string LABEL_RCL_00000154
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000154", Culture); }
        }

        public static string LABEL_RCL_00000155
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000155", Culture); }
        }

        public static string LABEL_RCL_00000156
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000156", Culture); }
        }

        /// <summary>
        /// Shares the single ResourceManager with all other properties; there is no per-group or
        /// per-property instance.
        /// </summary>
        public static string LABEL_RCL_00000157
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000157", Culture); }
        }

        public static string LABEL_RCL_00000158
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000158", Culture); }
        }

        public static string LABEL_RCL_00000159
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000159", Culture); }
        }

        public static string LABEL_RCL_0000015A
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000015A", Culture); }
        }

        public static string LABEL_RCL_0000015B
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000015B", Culture); }
        }

        public static string LABEL_RCL_0000015C
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000015C", Culture); }
        }

        public static string LABEL_RCL_0000015D
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000015D", Culture); }
        }

        public static string LABEL_RCL_0000015E
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000015E", Culture); }
        }

        public static string LABEL_RCL_0000015F
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000015F", Culture); }
        }

        public static string LABEL_RCL_00000160
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000160", Culture); }
        }

        public static string LABEL_RCL_00000161
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000161", Culture); }
        }

        public static string LABEL_RCL_00000162
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000162", Culture); }
        }

        public static string LABEL_RCL_00000163
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000163", Culture); }
        }

        public static string LABEL_RCL_00000164
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000164", Culture); }
        }

        public static string LABEL_RCL_00000165
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000165", Culture); }
        }

        public static string LABEL_RCL_00000166
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000166", Culture); }
        }

        public static string LABEL_RCL_00000167
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000167", Culture); }
        }

        public static string LABEL_RCL_00000168
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000168", Culture); }
        }

        public static string LABEL_RCL_00000169
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000169", Culture); }
        }

        public static string LABEL_RCL_0000016A
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000016A", Culture); }
        }

        public static string LABEL_RCL_0000016C
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000016C", Culture); }
        }

        public static string LABEL_RCL_0000016D
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000016D", Culture); }
        }

        public static string LABEL_RCL_0000016E
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000016E", Culture); }
        }

        public static string LABEL_RCL_0000016F
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000016F", Culture); }
        }

        public static string LABEL_RCL_00000170
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000170", Culture); }
        }

        public static string LABEL_RCL_00000171
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000171", Culture); }
        }

        public static string LABEL_RCL_00000172
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000172", Culture); }
        }

        public static string LABEL_RCL_00000180
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000180", Culture); }
        }

        public static string LABEL_RCL_00000181
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000181", Culture); }
        }

        public static string LABEL_RCL_00000182
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000182", Culture); }
        }

        public static string LABEL_RCL_00000183
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000183", Culture); }
        }

        public static string LABEL_RCL_00000184
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000184", Culture); }
        }

        public static string LABEL_RCL_00000185
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000185", Culture); }
        }

        public static string LABEL_RCL_00000186
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000186", Culture); }
        }

        public static string LABEL_RCL_00000187
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000187", Culture); }
        }

        public static string LABEL_RCL_00000188
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000188", Culture); }
        }

        public static string LABEL_RCL_00000189
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000189", Culture); }
        }

        public static string LABEL_RCL_0000018A
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000018A", Culture); }
        }

        public static string LABEL_RCL_0000018B
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000018B", Culture); }
        }

        public static string LABEL_RCL_0000018C
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000018C", Culture); }
        }

        /// <summary>
        /// Returns whatever text is stored under the key, including an empty string if that is what
        /// the resource holds.
        /// </summary>
        public static string LABEL_RCL_0000018D
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000018D", Culture); }
        }

        public static string LABEL_RCL_0000018E
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000018E", Culture); }
        }

        public static string LABEL_RCL_0000018F
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000018F", Culture); }
        }

        public static string LABEL_RCL_00000190
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000190", Culture); }
        }

        public static string LABEL_RCL_00000191
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000191", Culture); }
        }

        public static string LABEL_RCL_00000192
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000192", Culture); }
        }

        public static string LABEL_RCL_00000193
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000193", Culture); }
        }

        public static string LABEL_RCL_00000194
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000194", Culture); }
        }

        public static string LABEL_RCL_00000195
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000195", Culture); }
        }

        public static string LABEL_RCL_00000196
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000196", Culture); }
        }

        public static string LABEL_RCL_00000197
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000197", Culture); }
        }

        public static string LABEL_RCL_00000198
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000198", Culture); }
        }

        public static string LABEL_RCL_00000199
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000199", Culture); }
        }

        public static string LABEL_RCL_0000019A
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000019A", Culture); }
        }

        public static string LABEL_RCL_0000019B
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000019B", Culture); }
        }

        public static string LABEL_RCL_0000019C
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000019C", Culture); }
        }

        public static string LABEL_RCL_0000019D
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000019D", Culture); }
        }

        public static string LABEL_RCL_0000019E
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000019E", Culture); }
        }

        public static string LABEL_RCL_0000019F
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000019F", Culture); }
        }

        public static string LABEL_RCL_000001A0
        {
            get { return ResourceManager.GetString("LABEL_RCL_000001A0", Culture); }
        }

        public static string LABEL_RCL_000001A1
        {
            get { return ResourceManager.GetString("LABEL_RCL_000001A1", Culture); }
        }

        public static string LABEL_RCL_000001A2
        {
            get { return ResourceManager.GetString("LABEL_RCL_000001A2", Culture); }
        }

        public static string LABEL_RCL_000001A3
        {
            get { return ResourceManager.GetString("LABEL_RCL_000001A3", Culture); }
        }

        public static string LABEL_RCL_000001A4
        {
            get { return ResourceManager.GetString("LABEL_RCL_000001A4", Culture); }
        }

        public static string LABEL_RCL_000001A5
        {
            get { return ResourceManager.GetString("LABEL_RCL_000001A5", Culture); }
        }

        public static string LABEL_RCL_000001A6
        {
            get { return ResourceManager.GetString("LABEL_RCL_000001A6", Culture); }
        }

        public static string LABEL_RCL_000001A7
        {
            get { return ResourceManager.GetString("LABEL_RCL_000001A7", Culture); }
        }

        public static string LABEL_RCL_000001A8
        {
            get { return ResourceManager.GetString("LABEL_RCL_000001A8", Culture); }
        }

        public static string LABEL_RCL_000001A9
        {
            get { return ResourceManager.GetString("LABEL_RCL_000001A9", Culture); }
        }

        public static string LABEL_RCL_000001AA
        {
            get { return ResourceManager.GetString("LABEL_RCL_000001AA", Culture); }
        }

        public static string LABEL_RCL_000001AB
        {
            get { return ResourceManager.GetString("LABEL_RCL_000001AB", Culture); }
        }

        public static string LABEL_RCL_000001AC
        {
            get { return ResourceManager.GetString("LABEL_RCL_000001AC", Culture); }
        }

        public static string LABEL_RCL_000001AD
        {
            get { return ResourceManager.GetString("LABEL_RCL_000001AD", Culture); }
        }

        public static string LABEL_RCL_000001AE
        {
            get { return ResourceManager.GetString("LABEL_RCL_000001AE", Culture); }
        }

        public static string LABEL_RCL_000001AF
        {
            get { return ResourceManager.GetString("LABEL_RCL_000001AF", Culture); }
        }

        public static string LABEL_RCL_000001B0
        {
            get { return ResourceManager.GetString("LABEL_RCL_000001B0", Culture); }
        }

        public static string LABEL_RCL_000001B1
        {
            get { return ResourceManager.GetString("LABEL_RCL_000001B1", Culture); }
        }

        public static string LABEL_RCL_000001B2
        {
            get { return ResourceManager.GetString("LABEL_RCL_000001B2", Culture); }
        }

        public static string LABEL_RCL_000001B3
        {
            get { return ResourceManager.GetString("LABEL_RCL_000001B3", Culture); }
        }

        public static string LABEL_RCL_000001B4
        {
            get { return ResourceManager.GetString("LABEL_RCL_000001B4", Culture); }
        }

        /// <summary>
        /// Read-only, static and without side effects apart from the one-time creation of the
        /// ResourceManager.
        /// </summary>
        public static string LABEL_RCL_000001B5
        {
            get { return ResourceManager.GetString("LABEL_RCL_000001B5", Culture); }
        }

        public static string LABEL_RCL_000001B6
        {
            get { return ResourceManager.GetString("LABEL_RCL_000001B6", Culture); }
        }

        public static string LABEL_RCL_000001B7
        {
            get { return ResourceManager.GetString("LABEL_RCL_000001B7", Culture); }
        }

        public static string LABEL_RCL_000001B8
        {
            get { return ResourceManager.GetString("LABEL_RCL_000001B8", Culture); }
        }

        public static string LABEL_RCL_000001B9
        {
            get { return ResourceManager.GetString("LABEL_RCL_000001B9", Culture); }
        }

        public static string LABEL_RCL_000001BA
        {
            get { return ResourceManager.GetString("LABEL_RCL_000001BA", Culture); }
        }

        public static string LABEL_RCL_000001BB
        {
            get { return ResourceManager.GetString("LABEL_RCL_000001BB", Culture); }
        }

        public static string LABEL_RCL_000001BC
        {
            get { return ResourceManager.GetString("LABEL_RCL_000001BC", Culture); }
        }

        public static string LABEL_RCL_000001BD
        {
            get { return ResourceManager.GetString("LABEL_RCL_000001BD", Culture); }
        }

        public static string LABEL_RCL_000001BE
        {
            get { return ResourceManager.GetString("LABEL_RCL_000001BE", Culture); }
        }

        public static string LABEL_RCL_000001BF
        {
            get { return ResourceManager.GetString("LABEL_RCL_000001BF", Culture); }
        }

        public static string LABEL_RCL_000001C0
        {
            get { return ResourceManager.GetString("LABEL_RCL_000001C0", Culture); }
        }

        public static string LABEL_RCL_000001C1
        {
            get { return ResourceManager.GetString("LABEL_RCL_000001C1", Culture); }
        }

        public static string LABEL_RCL_000001C2
        {
            get { return ResourceManager.GetString("LABEL_RCL_000001C2", Culture); }
        }

        public static string LABEL_RCL_000001C3
        {
            get { return ResourceManager.GetString("LABEL_RCL_000001C3", Culture); }
        }

        public static string LABEL_RCL_000001DB
        {
            get { return ResourceManager.GetString("LABEL_RCL_000001DB", Culture); }
        }

        public static string LABEL_RCL_000001DD
        {
            get { return ResourceManager.GetString("LABEL_RCL_000001DD", Culture); }
        }

        public static string LABEL_RCL_000001E1
        {
            get { return ResourceManager.GetString("LABEL_RCL_000001E1", Culture); }
        }

        public static string LABEL_RCL_000001E2
        {
            get { return ResourceManager.GetString("LABEL_RCL_000001E2", Culture); }
        }

        public static string LABEL_RCL_000001E3
        {
            get { return ResourceManager.GetString("LABEL_RCL_000001E3", Culture); }
        }

        public static string LABEL_RCL_000001E4
        {
            get { return ResourceManager.GetString("LABEL_RCL_000001E4", Culture); }
        }

        public static string LABEL_RCL_000001E5
        {
            get { return ResourceManager.GetString("LABEL_RCL_000001E5", Culture); }
        }

        public static string LABEL_RCL_000001E6
        {
            get { return ResourceManager.GetString("LABEL_RCL_000001E6", Culture); }
        }

        public static string LABEL_RCL_000001E7
        {
            get { return ResourceManager.GetString("LABEL_RCL_000001E7", Culture); }
        }

        public static string LABEL_RCL_000001E8
        {
            get { return ResourceManager.GetString("LABEL_RCL_000001E8", Culture); }
        }

        public static string LABEL_RCL_000001E9
        {
            get { return ResourceManager.GetString("LABEL_RCL_000001E9", Culture); }
        }

        public static string LABEL_RCL_000001EA
        {
            get { return ResourceManager.GetString("LABEL_RCL_000001EA", Culture); }
        }

        public static string LABEL_RCL_000001EB
        {
            get { return ResourceManager.GetString("LABEL_RCL_000001EB", Culture); }
        }

        public static string LABEL_RCL_000001EC
        {
            get { return ResourceManager.GetString("LABEL_RCL_000001EC", Culture); }
        }

        public static string LABEL_RCL_000001ED
        {
            get { return ResourceManager.GetString("LABEL_RCL_000001ED", Culture); }
        }

        public static string LABEL_RCL_000001EE
        {
            get { return ResourceManager.GetString("LABEL_RCL_000001EE", Culture); }
        }

        public static string LABEL_RCL_000001EF
        {
            get { return ResourceManager.GetString("LABEL_RCL_000001EF", Culture); }
        }

        public static string LABEL_RCL_000001F0
        {
            get { return ResourceManager.GetString("LABEL_RCL_000001F0", Culture); }
        }

        public static string LABEL_RCL_000001F1
        {
            get { return ResourceManager.GetString("LABEL_RCL_000001F1", Culture); }
        }

        public static string LABEL_RCL_000001F2
        {
            get { return ResourceManager.GetString("LABEL_RCL_000001F2", Culture); }
        }

        public static string LABEL_RCL_000001F3
        {
            get { return ResourceManager.GetString("LABEL_RCL_000001F3", Culture); }
        }

        public static string LABEL_RCL_000001F4
        {
            get { return ResourceManager.GetString("LABEL_RCL_000001F4", Culture); }
        }

        public static string LABEL_RCL_000001F5
        {
            get { return ResourceManager.GetString("LABEL_RCL_000001F5", Culture); }
        }

        /// <summary>
        /// Last of this LABEL block; the REPORT group follows and a further LABEL block comes after
        /// it.
        /// </summary>
        public static string LABEL_RCL_000001F6
        {
            get { return ResourceManager.GetString("LABEL_RCL_000001F6", Culture); }
        }

        /// <summary>
        /// First of the REPORT group. As elsewhere, the text is returned exactly as stored, with
        /// any format markers left for the caller to fill.
        /// </summary>
        public static string REPORT_RCL_00000001
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000001", Culture); }
        }

        public static string REPORT_RCL_00000002
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000002", Culture); }
        }

        public static string REPORT_RCL_00000003
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000003", Culture); }
        }

        public static string REPORT_RCL_00000004
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000004", Culture); }
        }

        public static string REPORT_RCL_00000005
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000005", Culture); }
        }

        public static string REPORT_RCL_00000006
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000006", Culture); }
        }

        public static string REPORT_RCL_00000007
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000007", Culture); }
        }

        public static string REPORT_RCL_00000008
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000008", Culture); }
        }

        public static string REPORT_RCL_00000009
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000009", Culture); }
        }

        public static string REPORT_RCL_0000000A
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000000A", Culture); }
        }

        public static string REPORT_RCL_0000000B
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000000B", Culture); }
        }

        public static string REPORT_RCL_0000000C
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000000C", Culture); }
        }

        public static string REPORT_RCL_0000000D
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000000D", Culture); }
        }

        public static string REPORT_RCL_0000000E
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000000E", Culture); }
        }

        public static string REPORT_RCL_0000000F
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000000F", Culture); }
        }

        public static string REPORT_RCL_00000010
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000010", Culture); }
        }

        public static string REPORT_RCL_00000011
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000011", Culture); }
        }

        public static string REPORT_RCL_00000012
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000012", Culture); }
        }

        public static string REPORT_RCL_00000013
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000013", Culture); }
        }

        public static string REPORT_RCL_00000014
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000014", Culture); }
        }

        public static string REPORT_RCL_00000015
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000015", Culture); }
        }

        /// <summary>
        /// The lookup uses the culture in Culture, or the thread's UI culture when that is null, at
        /// the moment of this read.
        /// </summary>
        public static string REPORT_RCL_00000016
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000016", Culture); }
        }

        public static string REPORT_RCL_00000017
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000017", Culture); }
        }

        public static string REPORT_RCL_00000018
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000018", Culture); }
        }

        public static string REPORT_RCL_00000019
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000019", Culture); }
        }

        public static string REPORT_RCL_0000001A
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000001A", Culture); }
        }

        public static string REPORT_RCL_0000001B
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000001B", Culture); }
        }

        public static string REPORT_RCL_0000001C
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000001C", Culture); }
        }

        public static string REPORT_RCL_0000001D
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000001D", Culture); }
        }

        public static string REPORT_RCL_0000001E
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000001E", Culture); }
        }

        public static string REPORT_RCL_0000001F
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000001F", Culture); }
        }

        public static string REPORT_RCL_00000020
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000020", Culture); }
        }

        public static string REPORT_RCL_00000021
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000021", Culture); }
        }

        public static string REPORT_RCL_00000022
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000022", Culture); }
        }

        public static string REPORT_RCL_00000023
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000023", Culture); }
        }

        public static string REPORT_RCL_00000024
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000024", Culture); }
        }

        public static string REPORT_RCL_00000025
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000025", Culture); }
        }

        public static string REPORT_RCL_00000026
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000026", Culture); }
        }

        public static string REPORT_RCL_00000027
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000027", Culture); }
        }

        public static string REPORT_RCL_00000028
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000028", Culture); }
        }

        public static string REPORT_RCL_00000029
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000029", Culture); }
        }

        public static string REPORT_RCL_0000002A
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000002A", Culture); }
        }

        public static string REPORT_RCL_0000002B
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000002B", Culture); }
        }

        public static string REPORT_RCL_0000002C
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000002C", Culture); }
        }

        public static string REPORT_RCL_0000002D
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000002D", Culture); }
        }

        public static string REPORT_RCL_0000002E
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000002E", Culture); }
        }

        public static string REPORT_RCL_0000002F
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000002F", Culture); }
        }

        public static string REPORT_RCL_00000030
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000030", Culture); }
        }

        public static string REPORT_RCL_00000031
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000031", Culture); }
        }

        public static string REPORT_RCL_00000032
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000032", Culture); }
        }

        public static string REPORT_RCL_00000033
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000033", Culture); }
        }

        public static string REPORT_RCL_00000034
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000034", Culture); }
        }

        public static string REPORT_RCL_00000035
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000035", Culture); }
        }

        public static string REPORT_RCL_00000036
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000036", Culture); }
        }

        public static string REPORT_RCL_00000037
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000037", Culture); }
        }

        public static string REPORT_RCL_00000038
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000038", Culture); }
        }

        public static string REPORT_RCL_00000039
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000039", Culture); }
        }

        public static string REPORT_RCL_0000003A
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000003A", Culture); }
        }

        public static string REPORT_RCL_0000003B
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000003B", Culture); }
        }

        public static string REPORT_RCL_0000003C
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000003C", Culture); }
        }

        public static string REPORT_RCL_0000003D
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000003D", Culture); }
        }

        /// <summary>
        /// A change to Culture after report text has been fetched does not alter text already
        /// handed out.
        /// </summary>
        public static string REPORT_RCL_0000003E
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000003E", Culture); }
        }

        public static string REPORT_RCL_0000003F
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000003F", Culture); }
        }

        public static string REPORT_RCL_00000040
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000040", Culture); }
        }

        public static string REPORT_RCL_00000042
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000042", Culture); }
        }

        public static string REPORT_RCL_00000043
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000043", Culture); }
        }

        public static string REPORT_RCL_00000044
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000044", Culture); }
        }

        public static string REPORT_RCL_00000045
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000045", Culture); }
        }

        public static string REPORT_RCL_00000046
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000046", Culture); }
        }

        public static string REPORT_RCL_00000047
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000047", Culture); }
        }

        public static string REPORT_RCL_00000048
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000048", Culture); }
        }

        public static string REPORT_RCL_00000049
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000049", Culture); }
        }

        public static string REPORT_RCL_0000004A
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000004A", Culture); }
        }

        public static string REPORT_RCL_0000004B
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000004B", Culture); }
        }

        public static string REPORT_RCL_0000004C
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000004C", Culture); }
        }

        public static string REPORT_RCL_0000004D
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000004D", Culture); }
        }

        public static string REPORT_RCL_0000004E
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000004E", Culture); }
        }

        public static string REPORT_RCL_0000004F
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000004F", Culture); }
        }

        public static string REPORT_RCL_00000050
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000050", Culture); }
        }

        public static string REPORT_RCL_00000051
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000051", Culture); }
        }

        public static string REPORT_RCL_00000052
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000052", Culture); }
        }

        public static string REPORT_RCL_00000053
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000053", Culture); }
        }

        public static string REPORT_RCL_00000054
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000054", Culture); }
        }

        public static string REPORT_RCL_00000055
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000055", Culture); }
        }

        public static string REPORT_RCL_00000056
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000056", Culture); }
        }

        public static string REPORT_RCL_00000057
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000057", Culture); }
        }

        public static string REPORT_RCL_00000058
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000058", Culture); }
        }

        public static string REPORT_RCL_00000059
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000059", Culture); }
        }

        public static string REPORT_RCL_0000005A
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000005A", Culture); }
        }

        public static string REPORT_RCL_0000005C
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000005C", Culture); }
        }

        public static string REPORT_RCL_0000005D
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000005D", Culture); }
        }

        public static string REPORT_RCL_0000005E
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000005E", Culture); }
        }

        public static string REPORT_RCL_0000005F
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000005F", Culture); }
        }

        public static string REPORT_RCL_00000060
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000060", Culture); }
        }

        public static string REPORT_RCL_00000061
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000061", Culture); }
        }

        public static string REPORT_RCL_00000062
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000062", Culture); }
        }

        public static string REPORT_RCL_00000063
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000063", Culture); }
        }

        public static string REPORT_RCL_00000064
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000064", Culture); }
        }

        public static string REPORT_RCL_00000065
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000065", Culture); }
        }

        public static string REPORT_RCL_00000066
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000066", Culture); }
        }

        public static string REPORT_RCL_00000067
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000067", Culture); }
        }

        /// <summary>
        /// Case-sensitive key match: the resource entry must use the same upper-case hex digits as
        /// this key string.
        /// </summary>
        public static string REPORT_RCL_00000068
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000068", Culture); }
        }

        public static string REPORT_RCL_00000069
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000069", Culture); }
        }

        public static string REPORT_RCL_0000006A
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000006A", Culture); }
        }

        public static string REPORT_RCL_0000006B
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000006B", Culture); }
        }

        public static string REPORT_RCL_0000006C
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000006C", Culture); }
        }

        public static string REPORT_RCL_0000006D
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000006D", Culture); }
        }

        public static string REPORT_RCL_0000006E
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000006E", Culture); }
        }

        public static string REPORT_RCL_0000006F
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000006F", Culture); }
        }

        public static string REPORT_RCL_00000070
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000070", Culture); }
        }

        public static string REPORT_RCL_00000071
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000071", Culture); }
        }

        public static string REPORT_RCL_00000072
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000072", Culture); }
        }

        public static string REPORT_RCL_00000073
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000073", Culture); }
        }

        public static string REPORT_RCL_00000074
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000074", Culture); }
        }

        public static string REPORT_RCL_00000075
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000075", Culture); }
        }

        public static string REPORT_RCL_00000076
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000076", Culture); }
        }

        public static string REPORT_RCL_00000077
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000077", Culture); }
        }

        public static string REPORT_RCL_00000078
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000078", Culture); }
        }

        public static string REPORT_RCL_00000079
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000079", Culture); }
        }

        public static string REPORT_RCL_0000007A
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000007A", Culture); }
        }

        public static string REPORT_RCL_0000007B
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000007B", Culture); }
        }

        public static string REPORT_RCL_0000007C
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000007C", Culture); }
        }

        public static string REPORT_RCL_0000007D
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000007D", Culture); }
        }

        public static string REPORT_RCL_0000007E
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000007E", Culture); }
        }

        public static string REPORT_RCL_0000007F
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000007F", Culture); }
        }

        public static string REPORT_RCL_00000080
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000080", Culture); }
        }

        public static string REPORT_RCL_00000081
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000081", Culture); }
        }

        public static string REPORT_RCL_00000082
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000082", Culture); }
        }

        public static string REPORT_RCL_00000083
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000083", Culture); }
        }

        public static string REPORT_RCL_00000084
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000084", Culture); }
        }

        public static string REPORT_RCL_00000085
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000085", Culture); }
        }

        public static string REPORT_RCL_00000086
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000086", Culture); }
        }

        public static string REPORT_RCL_00000088
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000088", Culture); }
        }

        public static string REPORT_RCL_00000089
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000089", Culture); }
        }

        public static string REPORT_RCL_0000008A
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000008A", Culture); }
        }

        public static string REPORT_RCL_0000008B
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000008B", Culture); }
        }

        public static string REPORT_RCL_0000008C
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000008C", Culture); }
        }

        public static string REPORT_RCL_0000008D
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000008D", Culture); }
        }

        public static string REPORT_RCL_0000008E
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000008E", Culture); }
        }

        public static string REPORT_RCL_0000008F
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000008F", Culture); }
        }

        public static string REPORT_RCL_00000090
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000090", Culture); }
        }

        /// <summary>
        /// Each read performs a fresh GetString call; storing the result locally avoids repeating
        /// the lookup.
        /// </summary>
        public static string REPORT_RCL_00000091
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000091", Culture); }
        }

        public static string REPORT_RCL_00000092
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000092", Culture); }
        }

        public static string REPORT_RCL_00000093
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000093", Culture); }
        }

        public static string REPORT_RCL_00000094
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000094", Culture); }
        }

        public static string REPORT_RCL_00000095
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000095", Culture); }
        }

        public static string REPORT_RCL_00000096
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000096", Culture); }
        }

        public static string REPORT_RCL_00000097
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000097", Culture); }
        }

        public static string REPORT_RCL_00000098
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000098", Culture); }
        }

        public static string REPORT_RCL_00000099
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000099", Culture); }
        }

        public static string REPORT_RCL_0000009A
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000009A", Culture); }
        }

        public static string REPORT_RCL_0000009B
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000009B", Culture); }
        }

        public static string REPORT_RCL_0000009C
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000009C", Culture); }
        }

        public static string REPORT_RCL_0000009D
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000009D", Culture); }
        }

        public static string REPORT_RCL_0000009E
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000009E", Culture); }
        }

        public static string REPORT_RCL_000000A0
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000A0", Culture); }
        }

        public static string REPORT_RCL_000000A1
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000A1", Culture); }
        }

        public static string REPORT_RCL_000000A2
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000A2", Culture); }
        }

        public static string REPORT_RCL_000000A3
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000A3", Culture); }
        }

        public static string REPORT_RCL_000000A4
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000A4", Culture); }
        }

        public static string REPORT_RCL_000000A5
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000A5", Culture); }
        }

        public static string REPORT_RCL_000000A6
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000A6", Culture); }
        }

        public static string REPORT_RCL_000000A7
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000A7", Culture); }
        }

        public static string REPORT_RCL_000000A8
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000A8", Culture); }
        }

        public static string REPORT_RCL_000000A9
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000A9", Culture); }
        }

        public static string REPORT_RCL_000000AA
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000AA", Culture); }
        }

        public static string REPORT_RCL_000000AB
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000AB", Culture); }
        }

        public static string REPORT_RCL_000000AC
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000AC", Culture); }
        }

        public static string REPORT_RCL_000000AD
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000AD", Culture); }
        }

        public static string REPORT_RCL_000000AE
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000AE", Culture); }
        }

        public static string REPORT_RCL_000000AF
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000AF", Culture); }
        }

        public static string REPORT_RCL_000000B0
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000B0", Culture); }
        }

        public static string REPORT_RCL_000000B1
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000B1", Culture); }
        }

        public static string REPORT_RCL_000000B2
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000B2", Culture); }
        }

        public static string REPORT_RCL_000000B3
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000B3", Culture); }
        }

        public static string REPORT_RCL_000000B4
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000B4", Culture); }
        }

        public static string REPORT_RCL_000000B5
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000B5", Culture); }
        }

        public static string REPORT_RCL_000000B6
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000B6", Culture); }
        }

        public static string REPORT_RCL_000000B7
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000B7", Culture); }
        }

        public static string REPORT_RCL_000000B8
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000B8", Culture); }
        }

        public static string REPORT_RCL_000000B9
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000B9", Culture); }
        }

        /// <summary>
        /// Falls back to the neutral resources when the chosen culture has no entry for this key.
        /// </summary>
        public static string REPORT_RCL_000000BA
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000BA", Culture); }
        }

        public static string REPORT_RCL_000000BB
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000BB", Culture); }
        }

        public static string REPORT_RCL_000000BC
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000BC", Culture); }
        }

        public static string REPORT_RCL_000000BD
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000BD", Culture); }
        }

        public static string REPORT_RCL_000000BE
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000BE", Culture); }
        }

        public static string REPORT_RCL_000000BF
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000BF", Culture); }
        }

        public static string REPORT_RCL_000000C0
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000C0", Culture); }
        }

        public static string REPORT_RCL_000000C2
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000C2", Culture); }
        }

        public static string REPORT_RCL_000000C3
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000C3", Culture); }
        }

        public static string REPORT_RCL_000000C4
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000C4", Culture); }
        }

        public static string REPORT_RCL_000000C5
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000C5", Culture); }
        }

        public static string REPORT_RCL_000000C6
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000C6", Culture); }
        }

        public static string REPORT_RCL_000000C7
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000C7", Culture); }
        }

        public static string REPORT_RCL_000000C8
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000C8", Culture); }
        }

        public static string REPORT_RCL_000000C9
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000C9", Culture); }
        }

        public static string REPORT_RCL_000000CA
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000CA", Culture); }
        }

        public static string REPORT_RCL_000000CB
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000CB", Culture); }
        }

        public static string REPORT_RCL_000000CC
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000CC", Culture); }
        }

        public static string REPORT_RCL_000000CD
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000CD", Culture); }
        }

        public static string REPORT_RCL_000000CE
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000CE", Culture); }
        }

        public static string REPORT_RCL_000000CF
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000CF", Culture); }
        }

        public static string REPORT_RCL_000000D0
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000D0", Culture); }
        }

        public static string REPORT_RCL_000000D1
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000D1", Culture); }
        }

        public static string REPORT_RCL_000000D2
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000D2", Culture); }
        }

        public static string REPORT_RCL_000000D3
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000D3", Culture); }
        }

        public static string REPORT_RCL_000000D4
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000D4", Culture); }
        }

        public static string REPORT_RCL_000000D5
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000D5", Culture); }
        }

        public static string REPORT_RCL_000000D6
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000D6", Culture); }
        }

        public static string REPORT_RCL_000000D7
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000D7", Culture); }
        }

        public static string REPORT_RCL_000000D8
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000D8", Culture); }
        }

        public static string REPORT_RCL_000000D9
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000D9", Culture); }
        }

        public static string REPORT_RCL_000000DA
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000DA", Culture); }
        }

        public static string REPORT_RCL_000000DB
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000DB", Culture); }
        }

        public static string REPORT_RCL_000000DC
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000DC", Culture); }
        }

        public static string REPORT_RCL_000000DD
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000DD", Culture); }
        }

        public static string REPORT_RCL_000000DE
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000DE", Culture); }
        }

        public static string REPORT_RCL_000000DF
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000DF", Culture); }
        }

        public static string REPORT_RCL_000000E0
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000E0", Culture); }
        }

        public static string REPORT_RCL_000000E1
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000E1", Culture); }
        }

        public static string REPORT_RCL_000000E2
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000E2", Culture); }
        }

        /// <summary>
        /// Key text matches the property name; the two are edited together when a key is changed.
        /// </summary>
        public static string REPORT_RCL_000000E3
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000E3", Culture); }
        }

        public static string REPORT_RCL_000000E4
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000E4", Culture); }
        }

        public static string REPORT_RCL_000000E5
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000E5", Culture); }
        }

        public static string REPORT_RCL_000000E6
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000E6", Culture); }
        }

        public static string REPORT_RCL_000000E7
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000E7", Culture); }
        }

        public static string REPORT_RCL_000000E8
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000E8", Culture); }
        }

        public static string REPORT_RCL_000000E9
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000E9", Culture); }
        }

        public static string REPORT_RCL_000000EA
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000EA", Culture); }
        }

        public static string REPORT_RCL_000000EB
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000EB", Culture); }
        }

        public static string REPORT_RCL_000000EC
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000EC", Culture); }
        }

        public static string REPORT_RCL_000000ED
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000ED", Culture); }
        }

        public static string REPORT_RCL_000000EE
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000EE", Culture); }
        }

        public static string REPORT_RCL_000000EF
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000EF", Culture); }
        }

        public static string REPORT_RCL_000000F0
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000F0", Culture); }
        }

        public static string REPORT_RCL_000000F1
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000F1", Culture); }
        }

        public static string REPORT_RCL_000000F2
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000F2", Culture); }
        }

        public static string REPORT_RCL_000000F3
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000F3", Culture); }
        }

        public static string REPORT_RCL_000000F4
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000F4", Culture); }
        }

        public static string REPORT_RCL_000000F5
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000F5", Culture); }
        }

        public static string REPORT_RCL_000000F6
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000F6", Culture); }
        }

        public static string REPORT_RCL_000000F7
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000F7", Culture); }
        }

        public static string REPORT_RCL_000000F8
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000F8", Culture); }
        }

        public static string REPORT_RCL_000000F9
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000F9", Culture); }
        }

        public static string REPORT_RCL_000000FA
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000FA", Culture); }
        }

        public static string REPORT_RCL_000000FB
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000FB", Culture); }
        }

        public static string REPORT_RCL_000000FC
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000FC", Culture); }
        }

        public static string REPORT_RCL_000000FD
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000FD", Culture); }
        }

        public static string REPORT_RCL_000000FE
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000FE", Culture); }
        }

        public static string REPORT_RCL_000000FF
        {
            get { return ResourceManager.GetString("REPORT_RCL_000000FF", Culture); }
        }

        public static string REPORT_RCL_00000100
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000100", Culture); }
        }

        public static string REPORT_RCL_00000101
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000101", Culture); }
        }

        public static string REPORT_RCL_00000102
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000102", Culture); }
        }

        public static string REPORT_RCL_00000103
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000103", Culture); }
        }

        public static string REPORT_RCL_00000104
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000104", Culture); }
        }

        public static string REPORT_RCL_00000105
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000105", Culture); }
        }

        public static string REPORT_RCL_00000106
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000106", Culture); }
        }

        public static string REPORT_RCL_00000107
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000107", Culture); }
        }

        public static string REPORT_RCL_00000108
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000108", Culture); }
        }

        public static string REPORT_RCL_00000109
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000109", Culture); }
        }

        public static string REPORT_RCL_0000010A
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000010A", Culture); }
        }

        /// <summary>
        /// Null is returned, not an exception, when only this one key is missing from the
        /// resources.
        /// </summary>
        public static string REPORT_RCL_0000010B
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000010B", Culture); }
        }

        public static string REPORT_RCL_0000010C
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000010C", Culture); }
        }

        public static string REPORT_RCL_0000010D
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000010D", Culture); }
        }

        public static string REPORT_RCL_0000010E
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000010E", Culture); }
        }

        public static string REPORT_RCL_0000010F
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000010F", Culture); }
        }

        public static string REPORT_RCL_00000110
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000110", Culture); }
        }

        public static string REPORT_RCL_00000111
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000111", Culture); }
        }

        public static string REPORT_RCL_00000112
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000112", Culture); }
        }

        public static string REPORT_RCL_00000113
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000113", Culture); }
        }

        public static string REPORT_RCL_00000114
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000114", Culture); }
        }

        public static string REPORT_RCL_00000115
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000115", Culture); }
        }

        public static string REPORT_RCL_00000116
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000116", Culture); }
        }

        public static string REPORT_RCL_00000117
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000117", Culture); }
        }

        public static string REPORT_RCL_00000118
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000118", Culture); }
        }

        public static string REPORT_RCL_00000119
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000119", Culture); }
        }

        public static string REPORT_RCL_0000011A
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000011A", Culture); }
        }

        public static string REPORT_RCL_0000011B
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000011B", Culture); }
        }

        public static string REPORT_RCL_0000011C
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000011C", Culture); }
        }

        public static string REPORT_RCL_0000011D
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000011D", Culture); }
        }

        public static string REPORT_RCL_0000011E
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000011E", Culture); }
        }

        public static string REPORT_RCL_0000011F
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000011F", Culture); }
        }

        public static string REPORT_RCL_00000120
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000120", Culture); }
        }

        public static string REPORT_RCL_00000121
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000121", Culture); }
        }

        public static string REPORT_RCL_00000122
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000122", Culture); }
        }

        public static string REPORT_RCL_00000123
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000123", Culture); }
        }

        public static string REPORT_RCL_00000124
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000124", Culture); }
        }

        public static string REPORT_RCL_00000125
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000125", Culture); }
        }

        public static string REPORT_RCL_00000126
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000126", Culture); }
        }

        public static string REPORT_RCL_0000012D
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000012D", Culture); }
        }

        public static string REPORT_RCL_0000012E
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000012E", Culture); }
        }

        public static string REPORT_RCL_0000012F
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000012F", Culture); }
        }

        public static string REPORT_RCL_00000130
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000130", Culture); }
        }

        public static string REPORT_RCL_00000131
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000131", Culture); }
        }

        public static string REPORT_RCL_00000132
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000132", Culture); }
        }

        public static string REPORT_RCL_00000133
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000133", Culture); }
        }

        public static string REPORT_RCL_00000134
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000134", Culture); }
        }

        public static string REPORT_RCL_00000135
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000135", Culture); }
        }

        public static string REPORT_RCL_00000136
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000136", Culture); }
        }

        public static string REPORT_RCL_00000137
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000137", Culture); }
        }

        public static string REPORT_RCL_00000138
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000138", Culture); }
        }

        /// <summary>
        /// Depends on no state other than the shared ResourceManager and Culture.
        /// </summary>
        public static string REPORT_RCL_00000139
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000139", Culture); }
        }

        public static string REPORT_RCL_0000013A
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000013A", Culture); }
        }

        public static string REPORT_RCL_0000013B
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000013B", Culture); }
        }

        public static string REPORT_RCL_0000013C
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000013C", Culture); }
        }

        public static string REPORT_RCL_0000013D
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000013D", Culture); }
        }

        public static string REPORT_RCL_0000013E
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000013E", Culture); }
        }

        public static string REPORT_RCL_0000013F
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000013F", Culture); }
        }

        public static string REPORT_RCL_00000140
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000140", Culture); }
        }

        public static string REPORT_RCL_00000141
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000141", Culture); }
        }

        public static string REPORT_RCL_00000142
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000142", Culture); }
        }

        public static string REPORT_RCL_00000143
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000143", Culture); }
        }

        public static string REPORT_RCL_00000144
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000144", Culture); }
        }

        public static string REPORT_RCL_00000145
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000145", Culture); }
        }

        public static string REPORT_RCL_00000146
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000146", Culture); }
        }

        public static string REPORT_RCL_00000149
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000149", Culture); }
        }

        public static string REPORT_RCL_0000014A
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000014A", Culture); }
        }

        public static string REPORT_RCL_0000014B
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000014B", Culture); }
        }

        public static string REPORT_RCL_0000014C
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000014C", Culture); }
        }

        public static string REPORT_RCL_0000014D
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000014D", Culture); }
        }

        public static string REPORT_RCL_0000014E
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000014E", Culture); }
        }

        public static string REPORT_RCL_0000014F
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000014F", Culture); }
        }

        public static string REPORT_RCL_00000150
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000150", Culture); }
        }

        public static string REPORT_RCL_00000151
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000151", Culture); }
        }

        public static string REPORT_RCL_00000152
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000152", Culture); }
        }

        public static string REPORT_RCL_00000153
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000153", Culture); }
        }

        public static string REPORT_RCL_00000154
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000154", Culture); }
        }

        public static string REPORT_RCL_00000155
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000155", Culture); }
        }

        public static string REPORT_RCL_00000156
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000156", Culture); }
        }

        public static string REPORT_RCL_00000157
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000157", Culture); }
        }

        public static string REPORT_RCL_00000158
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000158", Culture); }
        }

        public static string REPORT_RCL_00000159
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000159", Culture); }
        }

        public static string REPORT_RCL_0000015A
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000015A", Culture); }
        }

        public static string REPORT_RCL_0000015B
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000015B", Culture); }
        }

        public static string REPORT_RCL_0000015C
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000015C", Culture); }
        }

        public static string REPORT_RCL_0000015D
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000015D", Culture); }
        }

        public static string REPORT_RCL_0000015E
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000015E", Culture); }
        }

        public static string REPORT_RCL_0000015F
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000015F", Culture); }
        }

        public static string REPORT_RCL_00000160
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000160", Culture); }
        }

        public static string REPORT_RCL_00000161
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000161", Culture); }
        }

        public static string REPORT_RCL_00000163
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000163", Culture); }
        }

        /// <summary>
        /// Static and read-only; the value can be changed only through the resource files.
        /// </summary>
        public static string REPORT_RCL_00000164
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000164", Culture); }
        }

        public static string REPORT_RCL_00000165
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000165", Culture); }
        }

        public static string REPORT_RCL_00000166
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000166", Culture); }
        }

        public static string REPORT_RCL_00000167
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000167", Culture); }
        }

        public static string REPORT_RCL_00000169
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000169", Culture); }
        }

        public static string REPORT_RCL_0000016A
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000016A", Culture); }
        }

        public static string REPORT_RCL_0000016B
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000016B", Culture); }
        }

        public static string REPORT_RCL_0000016C
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000016C", Culture); }
        }

        public static string REPORT_RCL_0000016D
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000016D", Culture); }
        }

        public static string REPORT_RCL_0000016E
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000016E", Culture); }
        }

        public static string REPORT_RCL_0000016F
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000016F", Culture); }
        }

        public static string REPORT_RCL_00000170
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000170", Culture); }
        }

        public static string REPORT_RCL_00000171
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000171", Culture); }
        }

        public static string REPORT_RCL_00000172
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000172", Culture); }
        }

        public static string REPORT_RCL_00000173
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000173", Culture); }
        }

        public static string REPORT_RCL_00000174
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000174", Culture); }
        }

        public static string REPORT_RCL_00000175
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000175", Culture); }
        }

        public static string REPORT_RCL_00000176
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000176", Culture); }
        }

        public static string REPORT_RCL_00000177
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000177", Culture); }
        }

        public static string REPORT_RCL_00000178
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000178", Culture); }
        }

        public static string REPORT_RCL_00000179
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000179", Culture); }
        }

        public static string REPORT_RCL_0000017A
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000017A", Culture); }
        }

        public static string REPORT_RCL_0000017B
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000017B", Culture); }
        }

        public static string REPORT_RCL_0000017C
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000017C", Culture); }
        }

        public static string REPORT_RCL_0000017D
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000017D", Culture); }
        }

        public static string REPORT_RCL_0000017E
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000017E", Culture); }
        }

        public static string REPORT_RCL_0000017F
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000017F", Culture); }
        }

        public static string REPORT_RCL_00000180
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000180", Culture); }
        }

        public static string REPORT_RCL_00000181
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000181", Culture); }
        }

        public static string REPORT_RCL_00000182
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000182", Culture); }
        }

        public static string REPORT_RCL_00000183
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000183", Culture); }
        }

        public static string REPORT_RCL_00000184
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000184", Culture); }
        }

        public static string REPORT_RCL_00000185
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000185", Culture); }
        }

        public static string REPORT_RCL_00000186
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000186", Culture); }
        }

        public static string REPORT_RCL_00000187
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000187", Culture); }
        }

        public static string REPORT_RCL_00000188
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000188", Culture); }
        }

        public static string REPORT_RCL_00000189
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000189", Culture); }
        }

        public static string REPORT_RCL_0000018A
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000018A", Culture); }
        }

        public static string REPORT_RCL_0000018B
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000018B", Culture); }
        }

        public static string REPORT_RCL_0000018C
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000018C", Culture); }
        }

        /// <summary>
        /// Reads through the lazily created ResourceManager, like every other property in this
        /// class.
        /// </summary>
        public static string REPORT_RCL_0000018D
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000018D", Culture); }
        }

        public static string REPORT_RCL_0000018E
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000018E", Culture); }
        }

        public static string REPORT_RCL_0000018F
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000018F", Culture); }
        }

        public static string REPORT_RCL_00000190
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000190", Culture); }
        }

        public static string REPORT_RCL_00000191
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000191", Culture); }
        }

        public static string REPORT_RCL_00000192
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000192", Culture); }
        }

        public static string REPORT_RCL_00000193
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000193", Culture); }
        }

        public static string REPORT_RCL_00000194
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000194", Culture); }
        }

        public static string REPORT_RCL_00000195
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000195", Culture); }
        }

        public static string REPORT_RCL_00000196
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000196", Culture); }
        }

        public static string REPORT_RCL_00000197
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000197", Culture); }
        }

        public static string REPORT_RCL_00000198
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000198", Culture); }
        }

        public static string REPORT_RCL_00000199
        {
            get { return ResourceManager.GetString("REPORT_RCL_00000199", Culture); }
        }

        public static string REPORT_RCL_0000019A
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000019A", Culture); }
        }

        public static string REPORT_RCL_0000019B
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000019B", Culture); }
        }

        public static string REPORT_RCL_0000019C
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000019C", Culture); }
        }

        public static string REPORT_RCL_0000019D
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000019D", Culture); }
        }

        public static string REPORT_RCL_0000019E
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000019E", Culture); }
        }

        public static string REPORT_RCL_0000019F
        {
            get { return ResourceManager.GetString("REPORT_RCL_0000019F", Culture); }
        }

        public static string REPORT_RCL_000001A0
        {
            get { return ResourceManager.GetString("REPORT_RCL_000001A0", Culture); }
        }

        public static string REPORT_RCL_000001A1
        {
            get { return ResourceManager.GetString("REPORT_RCL_000001A1", Culture); }
        }

        public static string REPORT_RCL_000001A2
        {
            get { return ResourceManager.GetString("REPORT_RCL_000001A2", Culture); }
        }

        public static string REPORT_RCL_000001A3
        {
            get { return ResourceManager.GetString("REPORT_RCL_000001A3", Culture); }
        }

        public static string REPORT_RCL_000001A4
        {
            get { return ResourceManager.GetString("REPORT_RCL_000001A4", Culture); }
        }

        public static string REPORT_RCL_000001A5
        {
            get { return ResourceManager.GetString("REPORT_RCL_000001A5", Culture); }
        }

        public static string REPORT_RCL_000001A6
        {
            get { return ResourceManager.GetString("REPORT_RCL_000001A6", Culture); }
        }

        public static string REPORT_RCL_000001A7
        {
            get { return ResourceManager.GetString("REPORT_RCL_000001A7", Culture); }
        }

        public static string REPORT_RCL_000001A8
        {
            get { return ResourceManager.GetString("REPORT_RCL_000001A8", Culture); }
        }

        public static string REPORT_RCL_000001A9
        {
            get { return ResourceManager.GetString("REPORT_RCL_000001A9", Culture); }
        }

        public static string REPORT_RCL_000001AA
        {
            get { return ResourceManager.GetString("REPORT_RCL_000001AA", Culture); }
        }

        public static string REPORT_RCL_000001AB
        {
            get { return ResourceManager.GetString("REPORT_RCL_000001AB", Culture); }
        }

        public static string REPORT_RCL_000001AC
        {
            get { return ResourceManager.GetString("REPORT_RCL_000001AC", Culture); }
        }

        public static string REPORT_RCL_000001AD
        {
            get { return ResourceManager.GetString("REPORT_RCL_000001AD", Culture); }
        }

        public static string REPORT_RCL_000001AE
        {
            get { return ResourceManager.GetString("REPORT_RCL_000001AE", Culture); }
        }

        public static string REPORT_RCL_000001AF
        {
            get { return ResourceManager.GetString("REPORT_RCL_000001AF", Culture); }
        }

        public static string REPORT_RCL_000001B0
        {
            get { return ResourceManager.GetString("REPORT_RCL_000001B0", Culture); }
        }

        public static string REPORT_RCL_000001B1
        {
            get { return ResourceManager.GetString("REPORT_RCL_000001B1", Culture); }
        }

        public static string REPORT_RCL_000001B2
        {
            get { return ResourceManager.GetString("REPORT_RCL_000001B2", Culture); }
        }

        public static string REPORT_RCL_000001B3
        {
            get { return ResourceManager.GetString("REPORT_RCL_000001B3", Culture); }
        }

        public static string REPORT_RCL_000001B4
        {
            get { return ResourceManager.GetString("REPORT_RCL_000001B4", Culture); }
        }

        /// <summary>
        /// The returned text follows Culture at call time, or the calling thread's UI culture when
        /// Culture is null.
        /// </summary>
        public static string REPORT_RCL_000001B6
        {
            get { return ResourceManager.GetString("REPORT_RCL_000001B6", Culture); }
        }

        public static string REPORT_RCL_000001B7
        {
            get { return ResourceManager.GetString("REPORT_RCL_000001B7", Culture); }
        }

        public static string REPORT_RCL_000001B8
        {
            get { return ResourceManager.GetString("REPORT_RCL_000001B8", Culture); }
        }

        public static string REPORT_RCL_000001B9
        {
            get { return ResourceManager.GetString("REPORT_RCL_000001B9", Culture); }
        }

        public static string REPORT_RCL_000001BA
        {
            get { return ResourceManager.GetString("REPORT_RCL_000001BA", Culture); }
        }

        public static string REPORT_RCL_000001BB
        {
            get { return ResourceManager.GetString("REPORT_RCL_000001BB", Culture); }
        }

        public static string REPORT_RCL_000001BC
        {
            get { return ResourceManager.GetString("REPORT_RCL_000001BC", Culture); }
        }

        public static string REPORT_RCL_000001BD
        {
            get { return ResourceManager.GetString("REPORT_RCL_000001BD", Culture); }
        }

        public static string REPORT_RCL_000001BE
        {
            get { return ResourceManager.GetString("REPORT_RCL_000001BE", Culture); }
        }

        public static string REPORT_RCL_000001BF
        {
            get { return ResourceManager.GetString("REPORT_RCL_000001BF", Culture); }
        }

        public static string REPORT_RCL_000001C0
        {
            get { return ResourceManager.GetString("REPORT_RCL_000001C0", Culture); }
        }

        public static string REPORT_RCL_000001C1
        {
            get { return ResourceManager.GetString("REPORT_RCL_000001C1", Culture); }
        }

        public static string REPORT_RCL_000001C2
        {
            get { return ResourceManager.GetString("REPORT_RCL_000001C2", Culture); }
        }

        public static string REPORT_RCL_000001C3
        {
            get { return ResourceManager.GetString("REPORT_RCL_000001C3", Culture); }
        }

        public static string REPORT_RCL_000001C4
        {
            get { return ResourceManager.GetString("REPORT_RCL_000001C4", Culture); }
        }

        public static string REPORT_RCL_000001C5
        {
            get { return ResourceManager.GetString("REPORT_RCL_000001C5", Culture); }
        }

        public static string REPORT_RCL_000001C6
        {
            get { return ResourceManager.GetString("REPORT_RCL_000001C6", Culture); }
        }

        public static string REPORT_RCL_000001C7
        {
            get { return ResourceManager.GetString("REPORT_RCL_000001C7", Culture); }
        }

        public static string REPORT_RCL_000001C8
        {
            get { return ResourceManager.GetString("REPORT_RCL_000001C8", Culture); }
        }

        public static string REPORT_RCL_000001C9
        {
            get { return ResourceManager.GetString("REPORT_RCL_000001C9", Culture); }
        }

        public static string REPORT_RCL_000001CA
        {
            get { return ResourceManager.GetString("REPORT_RCL_000001CA", Culture); }
        }

        public static string REPORT_RCL_000001CB
        {
            get { return ResourceManager.GetString("REPORT_RCL_000001CB", Culture); }
        }

        /// <summary>
        /// Last of the REPORT group.
        /// </summary>
        public static string REPORT_RCL_000001CC
        {
            get { return ResourceManager.GetString("REPORT_RCL_000001CC", Culture); }
        }

        /// <summary>
        /// This LABEL block sits after the REPORT group. Position within the class has no effect on
        /// lookup; only the key string counts.
        /// </summary>
        public static string LABEL_RCL_00000175
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000175", Culture); }
        }

        public static string LABEL_RCL_00000176
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000176", Culture); }
        }

        public static string LABEL_RCL_00000177
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000177", Culture); }
        }

        public static string LABEL_RCL_00000178
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000178", Culture); }
        }

        public static string LABEL_RCL_00000179
        {
            get { return ResourceManager.GetString("LABEL_RCL_00000179", Culture); }
        }

        public static string LABEL_RCL_0000017A
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000017A", Culture); }
        }

        public static string LABEL_RCL_0000017B
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000017B", Culture); }
        }

        /// <summary>
        /// Last property of the class; it follows the same lookup, fallback and null rules as every
        /// other key above.
        /// </summary>
        public static string LABEL_RCL_0000017F
        {
            get { return ResourceManager.GetString("LABEL_RCL_0000017F", Culture); }
        }
    }
}
