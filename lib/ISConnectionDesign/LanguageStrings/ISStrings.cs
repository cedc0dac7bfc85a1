/*
 * Serves localized editor texts: each static property passes its own name as the key to one lazily
 * built ResourceManager over the assembly's embedded ISStrings resources, with the shared Culture
 * choosing the language. The class stores nothing but the manager and Culture, so every read goes
 * back to the resources and picks up a Culture change at once.
 */
using System.Globalization;
using System.Resources;

namespace ISConnectionDesign.LanguageStrings
{
    /// <summary>
    /// The texts of the IS 800 connections' editors, read from the embedded ISStrings resources in
    /// the current UI culture. The keys that the editors' attributes name live only in the
    /// resources (read there by key).
    /// </summary>
    public class ISStrings
    {
        /// <summary>
        /// Null until the ResourceManager getter first runs; that getter is the only place it is
        /// assigned, so the manager is built once and reused by every text property.
        /// </summary>
        private static ResourceManager sResourceManager;

        /// <summary>
        /// Public, so callers can read further keys of the same resources, or pass their own
        /// culture, through the one shared instance.
        /// </summary>
        public static ResourceManager ResourceManager
        {
            get
            {
                // Lazy creation: no resources are touched until the first text is asked for.
                if (sResourceManager == null)
                {
                    // The base name must match the manifest name of the embedded .resources file,
                    // namespace and file name together; if it does not, the first GetString throws
                    // MissingManifestResourceException rather than returning null. Passing this
                    // class's own assembly keeps the lookup within this library's embedded
                    // resources and its satellite assemblies.
                    sResourceManager = new ResourceManager("ISConnectionDesign.LanguageStrings.ISStrings", typeof(ISStrings).Assembly);
                }
                return sResourceManager;
            }
        }

        /// <summary>
        /// Left null, GetString falls back to the thread's CurrentUICulture; when set, it fixes the
        /// language of all texts here whatever the thread's culture. A culture without its own
        /// resources falls back through its parent cultures to the neutral resources.
        /// </summary>
        public static CultureInfo Culture { get; set; }

        /// <summary>
        /// Each property's key is its own name, so renaming a resource entry means renaming its key
        /// string too, or the getter finds no value. GetString returns null for a key absent from
        /// every culture's resources, so callers receive null rather than an exception.
        /// </summary>
        public static string DROPDOWN_SER_00000019
        {
            get { return ResourceManager.GetString("DROPDOWN_SER_00000019", Culture); }
        }

        public static string DROPDOWN_SER_0000001E
        {
            get { return ResourceManager.GetString("DROPDOWN_SER_0000001E", Culture); }
        }

        public static string DROPDOWN_SER_0000001F
        {
            get { return ResourceManager.GetString("DROPDOWN_SER_0000001F", Culture); }
        }

        public static string DROPDOWN_SER_00000034
        {
            get { return ResourceManager.GetString("DROPDOWN_SER_00000034", Culture); }
        }

        public static string DROPDOWN_SER_00000035
        {
            get { return ResourceManager.GetString("DROPDOWN_SER_00000035", Culture); }
        }

        public static string DROPDOWN_SER_00000036
        {
            get { return ResourceManager.GetString("DROPDOWN_SER_00000036", Culture); }
        }

        public static string DROPDOWN_SER_00000037
        {
            get { return ResourceManager.GetString("DROPDOWN_SER_00000037", Culture); }
        }

        public static string DROPDOWN_SER_0000003C
        {
            get { return ResourceManager.GetString("DROPDOWN_SER_0000003C", Culture); }
        }

        public static string DROPDOWN_SER_0000003D
        {
            get { return ResourceManager.GetString("DROPDOWN_SER_0000003D", Culture); }
        }

        public static string DROPDOWN_SER_0000003E
        {
            get { return ResourceManager.GetString("DROPDOWN_SER_0000003E", Culture); }
        }

        public static string DROPDOWN_SER_0000003F
        {
            get { return ResourceManager.GetString("DROPDOWN_SER_0000003F", Culture); }
        }

        public static string DROPDOWN_SER_00000040
        {
            get { return ResourceManager.GetString("DROPDOWN_SER_00000040", Culture); }
        }

        public static string DROPDOWN_SER_00000041
        {
            get { return ResourceManager.GetString("DROPDOWN_SER_00000041", Culture); }
        }

        public static string DROPDOWN_SER_00000043
        {
            get { return ResourceManager.GetString("DROPDOWN_SER_00000043", Culture); }
        }

        public static string DROPDOWN_SER_00000045
        {
            get { return ResourceManager.GetString("DROPDOWN_SER_00000045", Culture); }
        }

        public static string DROPDOWN_SER_00000049
        {
            get { return ResourceManager.GetString("DROPDOWN_SER_00000049", Culture); }
        }

        public static string DROPDOWN_SER_0000004A
        {
            get { return ResourceManager.GetString("DROPDOWN_SER_0000004A", Culture); }
        }

        public static string DROPDOWN_SER_0000004B
        {
            get { return ResourceManager.GetString("DROPDOWN_SER_0000004B", Culture); }
        }

        public static string DROPDOWN_SER_0000004C
        {
            get { return ResourceManager.GetString("DROPDOWN_SER_0000004C", Culture); }
        }

        public static string DROPDOWN_SER_0000004D
        {
            get { return ResourceManager.GetString("DROPDOWN_SER_0000004D", Culture); }
        }

        public static string DROPDOWN_SER_0000004E
        {
            get { return ResourceManager.GetString("DROPDOWN_SER_0000004E", Culture); }
        }

        public static string DROPDOWN_SER_0000004F
        {
            get { return ResourceManager.GetString("DROPDOWN_SER_0000004F", Culture); }
        }

        public static string DROPDOWN_SER_00000050
        {
            get { return ResourceManager.GetString("DROPDOWN_SER_00000050", Culture); }
        }

        public static string DROPDOWN_SER_00000051
        {
            get { return ResourceManager.GetString("DROPDOWN_SER_00000051", Culture); }
        }

        public static string DROPDOWN_SER_00000052
        {
            get { return ResourceManager.GetString("DROPDOWN_SER_00000052", Culture); }
        }

        public static string DROPDOWN_SER_00000053
        {
            get { return ResourceManager.GetString("DROPDOWN_SER_00000053", Culture); }
        }

        /// <summary>
        /// The LABEL_ keys follow the DROPDOWN_ pattern: one getter per key, read afresh from the
        /// resources on each access under the current Culture.
        /// </summary>
        public static string LABEL_SER_00000005
        {
            get { return ResourceManager.GetString("LABEL_SER_00000005", Culture); }
        }

        public static string LABEL_SER_0000000F
        {
            get { return ResourceManager.GetString("LABEL_SER_0000000F", Culture); }
        }

        public static string LABEL_SER_0000006B
        {
            get { return ResourceManager.GetString("LABEL_SER_0000006B", Culture); }
        }

        public static string LABEL_SER_0000006C
        {
            get { return ResourceManager.GetString("LABEL_SER_0000006C", Culture); }
        }

        public static string LABEL_SER_000000CF
        {
            get { return ResourceManager.GetString("LABEL_SER_000000CF", Culture); }
        }

        public static string LABEL_SER_000000D1
        {
            get { return ResourceManager.GetString("LABEL_SER_000000D1", Culture); }
        }

        public static string LABEL_SER_00000113
        {
            get { return ResourceManager.GetString("LABEL_SER_00000113", Culture); }
        }

        public static string LABEL_SER_0000012B
        {
            get { return ResourceManager.GetString("LABEL_SER_0000012B", Culture); }
        }

        public static string LABEL_SER_0000012C
        {
            get { return ResourceManager.GetString("LABEL_SER_0000012C", Culture); }
        }

        public static string LABEL_SER_00000138
        {
            get { return ResourceManager.GetString("LABEL_SER_00000138", Culture); }
        }

        /// <summary>
        /// As with every getter here, nothing is kept; reading the property again after changing
        /// Culture yields the new culture's text.
        /// </summary>
        public static string LABEL_SER_00000139
        {
            get { return ResourceManager.GetString("LABEL_SER_00000139", Culture); }
        }
    }
}
