/*
 * Exposes localized texts as static properties, each of which looks up the resource whose key is
 * the property's own name. One ResourceManager is made on first use over this class's assembly,
 * and every getter reads through it with the shared Culture. Setting Culture therefore changes the
 * language of all later reads at once. No text is kept here beyond the resource sets the
 * ResourceManager caches itself.
 */
using System.Globalization;
using System.Resources;

namespace BSConnectionDesign.LanguageStrings
{
    /// <summary>
    /// The texts of the BS 5950 connections' editors, read from the embedded BSStrings resources in
    /// the current UI culture. The keys that the editors' attributes name live only in the
    /// resources (read there by key).
    /// </summary>
    public class BSStrings
    {
        /// <summary>
        /// Stays null until the first read of any text, then holds the one manager for the process.
        /// </summary>
        private static ResourceManager sResourceManager;

        public static ResourceManager ResourceManager
        {
            get
            {
                // The null check makes every later read reuse one manager, so its resource sets
                // are loaded once rather than on each property access.
                if (sResourceManager == null)
                {
                    // The base name must match the embedded resource's manifest name. This
                    // constructor does not check it; a mismatch surfaces later as a
                    // MissingManifestResourceException from GetString when no resource set can be
                    // found.
                    sResourceManager = new ResourceManager("BSConnectionDesign.LanguageStrings.BSStrings", typeof(BSStrings).Assembly);
                }
                return sResourceManager;
            }
        }

        /// <summary>
        /// Null by default, and ResourceManager.GetString with a null culture uses the thread's
        /// CurrentUICulture. A culture without its own resources falls back through its parents to
        /// the neutral resources.
        /// </summary>
        public static CultureInfo Culture { get; set; }

        public static string DROPDOWN_JOA_00000001
        {
            // Each getter passes its own name as the key, so renaming a property without renaming
            // the resource entry makes GetString return null for it rather than throw.
            get { return ResourceManager.GetString("DROPDOWN_JOA_00000001", Culture); }
        }

        public static string DROPDOWN_JOA_00000002
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_00000002", Culture); }
        }

        public static string DROPDOWN_JOA_00000003
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_00000003", Culture); }
        }

        public static string DROPDOWN_JOA_00000004
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_00000004", Culture); }
        }

        public static string DROPDOWN_JOA_00000005
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_00000005", Culture); }
        }

        public static string DROPDOWN_JOA_00000006
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_00000006", Culture); }
        }

        public static string DROPDOWN_JOA_00000007
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_00000007", Culture); }
        }

        public static string DROPDOWN_JOA_00000008
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_00000008", Culture); }
        }

        public static string DROPDOWN_JOA_00000009
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_00000009", Culture); }
        }

        public static string DROPDOWN_JOA_0000000A
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_0000000A", Culture); }
        }

        public static string DROPDOWN_JOA_0000000B
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_0000000B", Culture); }
        }

        public static string DROPDOWN_JOA_0000000C
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_0000000C", Culture); }
        }

        public static string DROPDOWN_JOA_0000000D
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_0000000D", Culture); }
        }

        public static string DROPDOWN_JOA_0000000E
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_0000000E", Culture); }
        }

        public static string DROPDOWN_JOA_0000000F
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_0000000F", Culture); }
        }

        public static string DROPDOWN_JOA_00000010
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_00000010", Culture); }
        }

        public static string DROPDOWN_JOA_00000011
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_00000011", Culture); }
        }

        public static string DROPDOWN_JOA_00000012
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_00000012", Culture); }
        }

        public static string DROPDOWN_JOA_00000013
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_00000013", Culture); }
        }

        public static string DROPDOWN_JOA_00000014
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_00000014", Culture); }
        }

        public static string DROPDOWN_JOA_00000015
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_00000015", Culture); }
        }

        public static string LABEL_SCR_0000004B
        {
            // The LABEL_ keys use the same lookup. Each read uses the Culture in force at that
            // moment, so a string a caller keeps does not follow a later culture change.
            get { return ResourceManager.GetString("LABEL_SCR_0000004B", Culture); }
        }

        public static string LABEL_SCR_0000004C
        {
            get { return ResourceManager.GetString("LABEL_SCR_0000004C", Culture); }
        }

        public static string LABEL_SCR_0000004D
        {
            get { return ResourceManager.GetString("LABEL_SCR_0000004D", Culture); }
        }
    }
}
