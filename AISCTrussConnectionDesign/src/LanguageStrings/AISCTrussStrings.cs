/*
 * Gives typed access to the localized strings of the truss connection; each property looks up one
 * fixed key in the AISCTrussStrings resource set of this assembly. The ResourceManager is created
 * on first use and reused for every later lookup. Each property passes Culture, which callers may
 * set to choose a language. No text is cached here, so a change to Culture takes effect on the
 * next read.
 */
using System.Globalization;
using System.Resources;

namespace AISCTrussConnectionDesign.LanguageStrings
{
    /// <summary>
    /// The texts of the AISC truss connection's editor and report tables, read from the embedded
    /// AISCTrussStrings resources in the current UI culture. The keys that attributes name live
    /// only in the resources (read there by key).
    /// </summary>
    public class AISCTrussStrings
    {
        /// <summary>
        /// Stays null until ResourceManager is first read.
        /// </summary>
        private static ResourceManager sResourceManager;

        /// <summary>
        /// Public, so callers can use it for other lookups; it is created at the first read of any
        /// string.
        /// </summary>
        public static ResourceManager ResourceManager
        {
            get
            {
                if (sResourceManager == null)
                {
                    // The base name must match the embedded resource's namespace-qualified name,
                    // or lookups fail with MissingManifestResourceException.
                    sResourceManager = new ResourceManager("AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings", typeof(AISCTrussStrings).Assembly);
                }
                return sResourceManager;
            }
        }

        /// <summary>
        /// When Culture is null, ResourceManager.GetString uses the current UI culture; setting it
        /// forces one culture for all these strings.
        /// </summary>
        public static CultureInfo Culture { get; set; }

        public static string DROPDOWN_SER_00000005
        {
            // Each property is a single lookup by the key written to match its own name; a key
            // absent from the resources yields null rather than an exception.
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

        /// <summary>
        /// The DROPDOWN keys do not form an unbroken run; each property is looked up on its own, so
        /// gaps between keys have no effect.
        /// </summary>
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

        public static string DROPDOWN_SER_00000013
        {
            get { return ResourceManager.GetString("DROPDOWN_SER_00000013", Culture); }
        }

        public static string DROPDOWN_SER_00000014
        {
            get { return ResourceManager.GetString("DROPDOWN_SER_00000014", Culture); }
        }

        /// <summary>
        /// LABEL properties follow the same pattern; to add a string, add a resource entry and a
        /// property whose literal key matches it exactly, since the key is written out twice.
        /// </summary>
        public static string LABEL_SER_00000002
        {
            get { return ResourceManager.GetString("LABEL_SER_00000002", Culture); }
        }

        public static string LABEL_SER_00000012
        {
            get { return ResourceManager.GetString("LABEL_SER_00000012", Culture); }
        }

        public static string LABEL_SER_00000013
        {
            get { return ResourceManager.GetString("LABEL_SER_00000013", Culture); }
        }

        public static string LABEL_SER_0000001E
        {
            get { return ResourceManager.GetString("LABEL_SER_0000001E", Culture); }
        }

        public static string LABEL_SER_0000001F
        {
            get { return ResourceManager.GetString("LABEL_SER_0000001F", Culture); }
        }

        public static string LABEL_SER_00000020
        {
            get { return ResourceManager.GetString("LABEL_SER_00000020", Culture); }
        }

        public static string LABEL_SER_00000021
        {
            get { return ResourceManager.GetString("LABEL_SER_00000021", Culture); }
        }

        public static string LABEL_SER_00000022
        {
            get { return ResourceManager.GetString("LABEL_SER_00000022", Culture); }
        }

        public static string LABEL_SER_00000023
        {
            get { return ResourceManager.GetString("LABEL_SER_00000023", Culture); }
        }

        /// <summary>
        /// Each read goes through ResourceManager again; its own per-culture cache of resource sets
        /// keeps repeated reads cheap.
        /// </summary>
        public static string LABEL_SER_0000002D
        {
            get { return ResourceManager.GetString("LABEL_SER_0000002D", Culture); }
        }

        public static string LABEL_SER_0000002E
        {
            get { return ResourceManager.GetString("LABEL_SER_0000002E", Culture); }
        }

        public static string LABEL_SER_0000002F
        {
            get { return ResourceManager.GetString("LABEL_SER_0000002F", Culture); }
        }

        public static string LABEL_SER_00000030
        {
            get { return ResourceManager.GetString("LABEL_SER_00000030", Culture); }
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

        /// <summary>
        /// Renaming a property does not rename its key: the lookup uses the literal string, not the
        /// property name.
        /// </summary>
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

        /// <summary>
        /// Callers get the resource value as stored for the chosen culture, with ResourceManager
        /// falling back through parent cultures to the neutral resources.
        /// </summary>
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

        public static string LABEL_SER_00000044
        {
            get { return ResourceManager.GetString("LABEL_SER_00000044", Culture); }
        }

        public static string LABEL_SER_00000045
        {
            get { return ResourceManager.GetString("LABEL_SER_00000045", Culture); }
        }
    }
}
