/*
 * Serves localized display strings by name from the embedded resource set
 * ENConnectionDesign.LanguageStrings.ENStrings, held in the same assembly as this class. A single
 * static ResourceManager is created on first use and then shared by every property, while a static
 * Culture decides which translation a lookup returns. Each string property is a fixed lookup: it
 * passes its own name as the key, together with whatever Culture holds at the moment of the read.
 * Nothing is cached at this level, so a change of Culture shows up on the next read. No setup call
 * is needed, but Culture must be assigned before any read that should use a culture other than the
 * calling thread's UI culture.
 */
using System.Globalization;
using System.Resources;

namespace ENConnectionDesign.LanguageStrings
{
    /// <summary>
    /// The EN connection texts the view models show: a property for each key they read as a member; the
    /// attribute titles read the rest from the ResourceManager.
    /// </summary>
    public class ENStrings
    {
        /// <summary>
        /// Cache for the one ResourceManager of the class. It stays null until ResourceManager is
        /// first read, and the shown code assigns it in only one place. From that first read on,
        /// the same instance serves every lookup for the rest of the process.
        /// </summary>
        private static ResourceManager sResourceManager;

        /// <summary>
        /// Public so callers can look up a key by a computed name, as in
        /// ResourceManager.GetString(key, ENStrings.Culture), for an entry that has no property
        /// below. Every property here also goes through this getter, so whichever string is read
        /// first is the one that triggers creation, not any particular member.
        /// </summary>
        public static ResourceManager ResourceManager
        {
            get
            {
                // Lazy creation means nothing is built when the type is first touched, only when a
                // string is first needed. Reads after that skip straight to the return.
                if (sResourceManager == null)
                {
                    // The base name must equal the manifest name of the compiled .resx, which is
                    // the namespace plus the resource file name. Construction does not open the
                    // resources, so a mismatch shows up later, as a
                    // MissingManifestResourceException from the first GetString. Passing this
                    // class's assembly makes the manager look there for the neutral strings and
                    // beside it for satellite assemblies of other cultures.
                    sResourceManager = new ResourceManager("ENConnectionDesign.LanguageStrings.ENStrings", typeof(ENStrings).Assembly);
                }
                // Returns the shared instance. A caller that changes a setting on it, such as
                // IgnoreCase, changes that setting for every property in this class too.
                return sResourceManager;
            }
        }

        /// <summary>
        /// Static, so an assignment switches the language for every later lookup in the process,
        /// not just for the code that set it. While it is null, GetString falls back to
        /// CurrentUICulture at each read. Example: with Culture set to fr-CA, a lookup tries fr-CA,
        /// then fr, then the neutral resources in the main assembly, and returns the first value
        /// found. Strings read before the change stay in the old language.
        /// </summary>
        public static CultureInfo Culture { get; set; }

        /// <summary>
        /// Every property from here to the end follows one pattern: the key literal equals the
        /// property name, and each read runs a fresh lookup. Matching is case-sensitive while the
        /// manager's IgnoreCase stays false, which is its default. The literal must therefore match
        /// the .resx key character for character.
        /// </summary>
        public static string DROPDOWN_SCR_00000003
        {
            // GetString returns null when no resource set in the fallback chain holds this key, so
            // a caller gets null rather than an exception. If the entry exists but holds something
            // other than a string, it throws InvalidOperationException.
            get { return ResourceManager.GetString("DROPDOWN_SCR_00000003", Culture); }
        }

        public static string DROPDOWN_SCR_00000004
        {
            // Repeated reads cost little after the first. The manager keeps the resource set it
            // has loaded for a culture, and later lookups for that culture reuse it instead of
            // reading the assembly again.
            get { return ResourceManager.GetString("DROPDOWN_SCR_00000004", Culture); }
        }

        public static string DROPDOWN_SCR_00000005
        {
            get { return ResourceManager.GetString("DROPDOWN_SCR_00000005", Culture); }
        }

        public static string DROPDOWN_SCR_00000006
        {
            get { return ResourceManager.GetString("DROPDOWN_SCR_00000006", Culture); }
        }

        public static string DROPDOWN_SCR_00000007
        {
            get { return ResourceManager.GetString("DROPDOWN_SCR_00000007", Culture); }
        }

        public static string DROPDOWN_SCR_00000008
        {
            get { return ResourceManager.GetString("DROPDOWN_SCR_00000008", Culture); }
        }

        public static string DROPDOWN_SCR_00000009
        {
            get { return ResourceManager.GetString("DROPDOWN_SCR_00000009", Culture); }
        }

        /// <summary>
        /// The key suffixes are eight hexadecimal digits, and the properties are listed in that
        /// order. So 0000000A comes straight after 00000009, and 00000010 after 0000000F. A new key
        /// belongs at the place its hex value gives it.
        /// </summary>
        public static string DROPDOWN_SCR_0000000A
        {
            get { return ResourceManager.GetString("DROPDOWN_SCR_0000000A", Culture); }
        }

        public static string DROPDOWN_SCR_0000000B
        {
            get { return ResourceManager.GetString("DROPDOWN_SCR_0000000B", Culture); }
        }

        public static string DROPDOWN_SCR_0000000C
        {
            get { return ResourceManager.GetString("DROPDOWN_SCR_0000000C", Culture); }
        }

        public static string DROPDOWN_SCR_0000000D
        {
            get { return ResourceManager.GetString("DROPDOWN_SCR_0000000D", Culture); }
        }

        public static string DROPDOWN_SCR_0000000E
        {
            get { return ResourceManager.GetString("DROPDOWN_SCR_0000000E", Culture); }
        }

        public static string DROPDOWN_SCR_0000000F
        {
            get { return ResourceManager.GetString("DROPDOWN_SCR_0000000F", Culture); }
        }

        /// <summary>
        /// Renaming a property alone keeps the lookup working, because the key comes from the
        /// literal and not from the name. Changing the literal is different: the same key must then
        /// exist in the neutral .resx, or this getter yields null for every culture.
        /// </summary>
        public static string DROPDOWN_SCR_00000010
        {
            get { return ResourceManager.GetString("DROPDOWN_SCR_00000010", Culture); }
        }

        public static string DROPDOWN_SCR_00000011
        {
            get { return ResourceManager.GetString("DROPDOWN_SCR_00000011", Culture); }
        }

        public static string DROPDOWN_SCR_00000012
        {
            get { return ResourceManager.GetString("DROPDOWN_SCR_00000012", Culture); }
        }

        public static string DROPDOWN_SCR_00000013
        {
            get { return ResourceManager.GetString("DROPDOWN_SCR_00000013", Culture); }
        }

        public static string DROPDOWN_SCR_00000014
        {
            get { return ResourceManager.GetString("DROPDOWN_SCR_00000014", Culture); }
        }

        public static string DROPDOWN_SCR_00000015
        {
            get { return ResourceManager.GetString("DROPDOWN_SCR_00000015", Culture); }
        }

        /// <summary>
        /// Fallback works per key, not per file. Example: if a German satellite holds translations
        /// for only some of these keys, reading this property with Culture set to de-DE returns the
        /// German text when de-DE or de has this key, and the neutral text otherwise.
        /// </summary>
        public static string DROPDOWN_SCR_00000016
        {
            get { return ResourceManager.GetString("DROPDOWN_SCR_00000016", Culture); }
        }

        public static string DROPDOWN_SCR_00000017
        {
            get { return ResourceManager.GetString("DROPDOWN_SCR_00000017", Culture); }
        }

        public static string DROPDOWN_SCR_00000018
        {
            get { return ResourceManager.GetString("DROPDOWN_SCR_00000018", Culture); }
        }

        public static string DROPDOWN_SCR_00000019
        {
            get { return ResourceManager.GetString("DROPDOWN_SCR_00000019", Culture); }
        }

        public static string DROPDOWN_SCR_0000001A
        {
            get { return ResourceManager.GetString("DROPDOWN_SCR_0000001A", Culture); }
        }

        public static string DROPDOWN_SCR_0000001B
        {
            get { return ResourceManager.GetString("DROPDOWN_SCR_0000001B", Culture); }
        }

        public static string DROPDOWN_SCR_0000001C
        {
            get { return ResourceManager.GetString("DROPDOWN_SCR_0000001C", Culture); }
        }

        public static string DROPDOWN_SCR_0000001D
        {
            get { return ResourceManager.GetString("DROPDOWN_SCR_0000001D", Culture); }
        }

        public static string DROPDOWN_SCR_0000001E
        {
            get { return ResourceManager.GetString("DROPDOWN_SCR_0000001E", Culture); }
        }

        public static string DROPDOWN_SCR_0000001F
        {
            get { return ResourceManager.GetString("DROPDOWN_SCR_0000001F", Culture); }
        }

        /// <summary>
        /// Setting Culture to CultureInfo.InvariantCulture skips the satellites entirely. This
        /// lookup and every other one then return the neutral values from the main assembly.
        /// </summary>
        public static string DROPDOWN_SCR_00000020
        {
            get { return ResourceManager.GetString("DROPDOWN_SCR_00000020", Culture); }
        }

        public static string DROPDOWN_SCR_00000021
        {
            get { return ResourceManager.GetString("DROPDOWN_SCR_00000021", Culture); }
        }

        public static string DROPDOWN_SCR_00000022
        {
            get { return ResourceManager.GetString("DROPDOWN_SCR_00000022", Culture); }
        }

        public static string DROPDOWN_SCR_00000023
        {
            get { return ResourceManager.GetString("DROPDOWN_SCR_00000023", Culture); }
        }

        public static string DROPDOWN_SCR_00000024
        {
            get { return ResourceManager.GetString("DROPDOWN_SCR_00000024", Culture); }
        }

        public static string DROPDOWN_SCR_00000025
        {
            get { return ResourceManager.GetString("DROPDOWN_SCR_00000025", Culture); }
        }

        public static string DROPDOWN_SCR_00000026
        {
            get { return ResourceManager.GetString("DROPDOWN_SCR_00000026", Culture); }
        }

        public static string DROPDOWN_SCR_00000027
        {
            get { return ResourceManager.GetString("DROPDOWN_SCR_00000027", Culture); }
        }

        public static string DROPDOWN_SCR_00000028
        {
            get { return ResourceManager.GetString("DROPDOWN_SCR_00000028", Culture); }
        }

        public static string DROPDOWN_SCR_00000029
        {
            get { return ResourceManager.GetString("DROPDOWN_SCR_00000029", Culture); }
        }

        /// <summary>
        /// The class raises no change notification of any kind. A display that read this text
        /// earlier keeps showing it after Culture changes, until that display reads the property
        /// again.
        /// </summary>
        public static string DROPDOWN_SCR_0000002A
        {
            get { return ResourceManager.GetString("DROPDOWN_SCR_0000002A", Culture); }
        }

        public static string DROPDOWN_SCR_0000002B
        {
            get { return ResourceManager.GetString("DROPDOWN_SCR_0000002B", Culture); }
        }

        public static string DROPDOWN_SCR_0000002C
        {
            get { return ResourceManager.GetString("DROPDOWN_SCR_0000002C", Culture); }
        }

        public static string DROPDOWN_SCR_0000002D
        {
            get { return ResourceManager.GetString("DROPDOWN_SCR_0000002D", Culture); }
        }

        public static string DROPDOWN_SCR_0000002E
        {
            get { return ResourceManager.GetString("DROPDOWN_SCR_0000002E", Culture); }
        }

        public static string DROPDOWN_SCR_0000002F
        {
            get { return ResourceManager.GetString("DROPDOWN_SCR_0000002F", Culture); }
        }

        public static string DROPDOWN_SCR_00000030
        {
            get { return ResourceManager.GetString("DROPDOWN_SCR_00000030", Culture); }
        }

        public static string DROPDOWN_SCR_00000031
        {
            get { return ResourceManager.GetString("DROPDOWN_SCR_00000031", Culture); }
        }

        public static string DROPDOWN_SCR_00000032
        {
            get { return ResourceManager.GetString("DROPDOWN_SCR_00000032", Culture); }
        }

        public static string DROPDOWN_SCR_00000033
        {
            get { return ResourceManager.GetString("DROPDOWN_SCR_00000033", Culture); }
        }

        public static string DROPDOWN_SCR_00000034
        {
            get { return ResourceManager.GetString("DROPDOWN_SCR_00000034", Culture); }
        }

        public static string DROPDOWN_SCR_00000035
        {
            get { return ResourceManager.GetString("DROPDOWN_SCR_00000035", Culture); }
        }

        public static string DROPDOWN_SCR_00000036
        {
            get { return ResourceManager.GetString("DROPDOWN_SCR_00000036", Culture); }
        }

        public static string DROPDOWN_SCR_00000037
        {
            get { return ResourceManager.GetString("DROPDOWN_SCR_00000037", Culture); }
        }

        /// <summary>
        /// The suffixes jump from 00000037 to 0000003C, so no property exists for the values in
        /// between. Any entry the resource set holds under such a key can still be read through
        /// ResourceManager with the same Culture argument the properties use.
        /// </summary>
        public static string DROPDOWN_SCR_0000003C
        {
            get { return ResourceManager.GetString("DROPDOWN_SCR_0000003C", Culture); }
        }

        public static string DROPDOWN_SCR_0000003E
        {
            get { return ResourceManager.GetString("DROPDOWN_SCR_0000003E", Culture); }
        }

        public static string DROPDOWN_SCR_0000003F
        {
            get { return ResourceManager.GetString("DROPDOWN_SCR_0000003F", Culture); }
        }

        public static string DROPDOWN_SCR_00000040
        {
            get { return ResourceManager.GetString("DROPDOWN_SCR_00000040", Culture); }
        }

        public static string DROPDOWN_SCR_00000041
        {
            get { return ResourceManager.GetString("DROPDOWN_SCR_00000041", Culture); }
        }

        public static string DROPDOWN_SCR_00000042
        {
            get { return ResourceManager.GetString("DROPDOWN_SCR_00000042", Culture); }
        }

        public static string DROPDOWN_SCR_00000043
        {
            get { return ResourceManager.GetString("DROPDOWN_SCR_00000043", Culture); }
        }

        public static string DROPDOWN_SCR_00000044
        {
            get { return ResourceManager.GetString("DROPDOWN_SCR_00000044", Culture); }
        }

        public static string DROPDOWN_SCR_00000045
        {
            get { return ResourceManager.GetString("DROPDOWN_SCR_00000045", Culture); }
        }

        public static string DROPDOWN_SCR_00000046
        {
            get { return ResourceManager.GetString("DROPDOWN_SCR_00000046", Culture); }
        }

        public static string DROPDOWN_SCR_00000047
        {
            get { return ResourceManager.GetString("DROPDOWN_SCR_00000047", Culture); }
        }

        public static string DROPDOWN_SCR_00000048
        {
            get { return ResourceManager.GetString("DROPDOWN_SCR_00000048", Culture); }
        }

        public static string DROPDOWN_SCR_00000049
        {
            get { return ResourceManager.GetString("DROPDOWN_SCR_00000049", Culture); }
        }

        public static string DROPDOWN_SCR_0000004A
        {
            get { return ResourceManager.GetString("DROPDOWN_SCR_0000004A", Culture); }
        }

        public static string DROPDOWN_SCR_0000004B
        {
            get { return ResourceManager.GetString("DROPDOWN_SCR_0000004B", Culture); }
        }

        public static string DROPDOWN_SCR_0000004C
        {
            get { return ResourceManager.GetString("DROPDOWN_SCR_0000004C", Culture); }
        }

        /// <summary>
        /// Nothing here checks that each key is present in every culture's resources. A key dropped
        /// from a satellite quietly falls back to the neutral text, and a key dropped from the
        /// neutral file quietly yields null.
        /// </summary>
        public static string DROPDOWN_SCR_0000004F
        {
            get { return ResourceManager.GetString("DROPDOWN_SCR_0000004F", Culture); }
        }

        public static string DROPDOWN_SCR_00000050
        {
            get { return ResourceManager.GetString("DROPDOWN_SCR_00000050", Culture); }
        }

        public static string DROPDOWN_SCR_00000051
        {
            get { return ResourceManager.GetString("DROPDOWN_SCR_00000051", Culture); }
        }

        /// <summary>
        /// The properties have no setters, so a displayed text cannot be replaced by assignment.
        /// Changing what users see means editing the resource entry itself.
        /// </summary>
        public static string DROPDOWN_SCR_00000060
        {
            get { return ResourceManager.GetString("DROPDOWN_SCR_00000060", Culture); }
        }

        public static string DROPDOWN_SCR_00000061
        {
            get { return ResourceManager.GetString("DROPDOWN_SCR_00000061", Culture); }
        }

        public static string DROPDOWN_SCR_00000067
        {
            get { return ResourceManager.GetString("DROPDOWN_SCR_00000067", Culture); }
        }

        public static string DROPDOWN_SCR_00000068
        {
            get { return ResourceManager.GetString("DROPDOWN_SCR_00000068", Culture); }
        }

        public static string DROPDOWN_SCR_00000069
        {
            get { return ResourceManager.GetString("DROPDOWN_SCR_00000069", Culture); }
        }

        public static string DROPDOWN_SCR_0000006A
        {
            get { return ResourceManager.GetString("DROPDOWN_SCR_0000006A", Culture); }
        }

        public static string DROPDOWN_SCR_0000006B
        {
            get { return ResourceManager.GetString("DROPDOWN_SCR_0000006B", Culture); }
        }

        public static string DROPDOWN_SCR_0000006C
        {
            get { return ResourceManager.GetString("DROPDOWN_SCR_0000006C", Culture); }
        }

        public static string DROPDOWN_SCR_0000006D
        {
            get { return ResourceManager.GetString("DROPDOWN_SCR_0000006D", Culture); }
        }

        public static string DROPDOWN_SCR_0000006E
        {
            get { return ResourceManager.GetString("DROPDOWN_SCR_0000006E", Culture); }
        }

        public static string DROPDOWN_SCR_0000006F
        {
            get { return ResourceManager.GetString("DROPDOWN_SCR_0000006F", Culture); }
        }

        public static string DROPDOWN_SCR_00000070
        {
            get { return ResourceManager.GetString("DROPDOWN_SCR_00000070", Culture); }
        }

        /// <summary>
        /// A second prefix starts here, and the lookup works the same way. The prefix is only part
        /// of the key text, so these keys use the same resource set and the same Culture as the
        /// ones above.
        /// </summary>
        public static string DROPDOWN_SER_00000006
        {
            get { return ResourceManager.GetString("DROPDOWN_SER_00000006", Culture); }
        }

        public static string DROPDOWN_SER_00000007
        {
            get { return ResourceManager.GetString("DROPDOWN_SER_00000007", Culture); }
        }

        /// <summary>
        /// The label keys start here. A suffix can repeat across prefixes, as with
        /// DROPDOWN_SCR_00000004 and LABEL_SCR_00000004. These are still two separate entries,
        /// because the whole string, prefix included, is the key.
        /// </summary>
        public static string LABEL_SCR_00000004
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000004", Culture); }
        }

        public static string LABEL_SCR_00000005
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000005", Culture); }
        }

        public static string LABEL_SCR_00000006
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000006", Culture); }
        }

        public static string LABEL_SCR_00000016
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000016", Culture); }
        }

        public static string LABEL_SCR_00000017
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000017", Culture); }
        }

        public static string LABEL_SCR_00000018
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000018", Culture); }
        }

        public static string LABEL_SCR_00000019
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000019", Culture); }
        }

        public static string LABEL_SCR_0000001A
        {
            get { return ResourceManager.GetString("LABEL_SCR_0000001A", Culture); }
        }

        public static string LABEL_SCR_0000001B
        {
            get { return ResourceManager.GetString("LABEL_SCR_0000001B", Culture); }
        }

        public static string LABEL_SCR_0000001C
        {
            get { return ResourceManager.GetString("LABEL_SCR_0000001C", Culture); }
        }

        public static string LABEL_SCR_0000001D
        {
            get { return ResourceManager.GetString("LABEL_SCR_0000001D", Culture); }
        }

        public static string LABEL_SCR_0000001E
        {
            get { return ResourceManager.GetString("LABEL_SCR_0000001E", Culture); }
        }

        public static string LABEL_SCR_0000001F
        {
            get { return ResourceManager.GetString("LABEL_SCR_0000001F", Culture); }
        }

        public static string LABEL_SCR_00000020
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000020", Culture); }
        }

        public static string LABEL_SCR_00000021
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000021", Culture); }
        }

        public static string LABEL_SCR_00000022
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000022", Culture); }
        }

        public static string LABEL_SCR_00000023
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000023", Culture); }
        }

        public static string LABEL_SCR_00000024
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000024", Culture); }
        }

        public static string LABEL_SCR_00000025
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000025", Culture); }
        }

        public static string LABEL_SCR_00000026
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000026", Culture); }
        }

        public static string LABEL_SCR_00000027
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000027", Culture); }
        }

        public static string LABEL_SCR_00000028
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000028", Culture); }
        }

        public static string LABEL_SCR_00000029
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000029", Culture); }
        }

        public static string LABEL_SCR_0000002A
        {
            get { return ResourceManager.GetString("LABEL_SCR_0000002A", Culture); }
        }

        public static string LABEL_SCR_0000002B
        {
            get { return ResourceManager.GetString("LABEL_SCR_0000002B", Culture); }
        }

        public static string LABEL_SCR_0000002C
        {
            get { return ResourceManager.GetString("LABEL_SCR_0000002C", Culture); }
        }

        public static string LABEL_SCR_0000002D
        {
            get { return ResourceManager.GetString("LABEL_SCR_0000002D", Culture); }
        }

        public static string LABEL_SCR_0000002E
        {
            get { return ResourceManager.GetString("LABEL_SCR_0000002E", Culture); }
        }

        public static string LABEL_SCR_0000002F
        {
            get { return ResourceManager.GetString("LABEL_SCR_0000002F", Culture); }
        }

        public static string LABEL_SCR_00000030
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000030", Culture); }
        }

        public static string LABEL_SCR_00000031
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000031", Culture); }
        }

        public static string LABEL_SCR_00000032
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000032", Culture); }
        }

        public static string LABEL_SCR_00000033
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000033", Culture); }
        }

        public static string LABEL_SCR_00000034
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000034", Culture); }
        }

        public static string LABEL_SCR_00000035
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000035", Culture); }
        }

        public static string LABEL_SCR_00000036
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000036", Culture); }
        }

        public static string LABEL_SCR_00000037
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000037", Culture); }
        }

        public static string LABEL_SCR_00000038
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000038", Culture); }
        }

        public static string LABEL_SCR_00000039
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000039", Culture); }
        }

        public static string LABEL_SCR_0000003A
        {
            get { return ResourceManager.GetString("LABEL_SCR_0000003A", Culture); }
        }

        public static string LABEL_SCR_0000003B
        {
            get { return ResourceManager.GetString("LABEL_SCR_0000003B", Culture); }
        }

        public static string LABEL_SCR_0000003C
        {
            get { return ResourceManager.GetString("LABEL_SCR_0000003C", Culture); }
        }

        public static string LABEL_SCR_0000003D
        {
            get { return ResourceManager.GetString("LABEL_SCR_0000003D", Culture); }
        }

        public static string LABEL_SCR_0000003E
        {
            get { return ResourceManager.GetString("LABEL_SCR_0000003E", Culture); }
        }

        public static string LABEL_SCR_0000003F
        {
            get { return ResourceManager.GetString("LABEL_SCR_0000003F", Culture); }
        }

        public static string LABEL_SCR_00000040
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000040", Culture); }
        }

        public static string LABEL_SCR_00000041
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000041", Culture); }
        }

        public static string LABEL_SCR_00000042
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000042", Culture); }
        }

        public static string LABEL_SCR_00000043
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000043", Culture); }
        }

        /// <summary>
        /// Culture is read on each call and not captured. While it is null, a read done on a worker
        /// thread follows that thread's CurrentUICulture, which need not match the UI thread's.
        /// </summary>
        public static string LABEL_SCR_00000044
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000044", Culture); }
        }

        public static string LABEL_SCR_00000045
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000045", Culture); }
        }

        public static string LABEL_SCR_00000046
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000046", Culture); }
        }

        public static string LABEL_SCR_00000047
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000047", Culture); }
        }

        public static string LABEL_SCR_00000048
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000048", Culture); }
        }

        public static string LABEL_SCR_00000049
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000049", Culture); }
        }

        public static string LABEL_SCR_0000004A
        {
            get { return ResourceManager.GetString("LABEL_SCR_0000004A", Culture); }
        }

        public static string LABEL_SCR_0000004B
        {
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

        public static string LABEL_SCR_0000004E
        {
            get { return ResourceManager.GetString("LABEL_SCR_0000004E", Culture); }
        }

        public static string LABEL_SCR_0000004F
        {
            get { return ResourceManager.GetString("LABEL_SCR_0000004F", Culture); }
        }

        public static string LABEL_SCR_00000050
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000050", Culture); }
        }

        public static string LABEL_SCR_00000051
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000051", Culture); }
        }

        public static string LABEL_SCR_00000052
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000052", Culture); }
        }

        public static string LABEL_SCR_00000053
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000053", Culture); }
        }

        public static string LABEL_SCR_00000054
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000054", Culture); }
        }

        public static string LABEL_SCR_00000055
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000055", Culture); }
        }

        public static string LABEL_SCR_00000056
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000056", Culture); }
        }

        public static string LABEL_SCR_00000057
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000057", Culture); }
        }

        /// <summary>
        /// The value returned is exactly what the resource set holds, with no trimming, formatting
        /// or substitution applied in this class.
        /// </summary>
        public static string LABEL_SCR_00000058
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000058", Culture); }
        }

        public static string LABEL_SCR_00000059
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000059", Culture); }
        }

        public static string LABEL_SCR_0000005A
        {
            get { return ResourceManager.GetString("LABEL_SCR_0000005A", Culture); }
        }

        public static string LABEL_SCR_0000005B
        {
            get { return ResourceManager.GetString("LABEL_SCR_0000005B", Culture); }
        }

        public static string LABEL_SCR_0000005C
        {
            get { return ResourceManager.GetString("LABEL_SCR_0000005C", Culture); }
        }

        public static string LABEL_SCR_0000005D
        {
            get { return ResourceManager.GetString("LABEL_SCR_0000005D", Culture); }
        }

        public static string LABEL_SCR_0000005E
        {
            get { return ResourceManager.GetString("LABEL_SCR_0000005E", Culture); }
        }

        public static string LABEL_SCR_0000005F
        {
            get { return ResourceManager.GetString("LABEL_SCR_0000005F", Culture); }
        }

        public static string LABEL_SCR_00000060
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000060", Culture); }
        }

        public static string LABEL_SCR_00000061
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000061", Culture); }
        }

        public static string LABEL_SCR_00000062
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000062", Culture); }
        }

        public static string LABEL_SCR_00000063
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000063", Culture); }
        }

        public static string LABEL_SCR_00000064
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000064", Culture); }
        }

        public static string LABEL_SCR_00000065
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000065", Culture); }
        }

        public static string LABEL_SCR_00000066
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000066", Culture); }
        }

        public static string LABEL_SCR_00000067
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000067", Culture); }
        }

        public static string LABEL_SCR_00000068
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000068", Culture); }
        }

        public static string LABEL_SCR_00000069
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000069", Culture); }
        }

        public static string LABEL_SCR_0000006A
        {
            get { return ResourceManager.GetString("LABEL_SCR_0000006A", Culture); }
        }

        public static string LABEL_SCR_0000006B
        {
            get { return ResourceManager.GetString("LABEL_SCR_0000006B", Culture); }
        }

        /// <summary>
        /// If Culture names a culture that has no satellite assembly, the lookup does not fail. It
        /// walks up the parent cultures and ends at the neutral resources.
        /// </summary>
        public static string LABEL_SCR_0000006C
        {
            get { return ResourceManager.GetString("LABEL_SCR_0000006C", Culture); }
        }

        public static string LABEL_SCR_0000006D
        {
            get { return ResourceManager.GetString("LABEL_SCR_0000006D", Culture); }
        }

        public static string LABEL_SCR_0000006E
        {
            get { return ResourceManager.GetString("LABEL_SCR_0000006E", Culture); }
        }

        public static string LABEL_SCR_0000006F
        {
            get { return ResourceManager.GetString("LABEL_SCR_0000006F", Culture); }
        }

        public static string LABEL_SCR_00000070
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000070", Culture); }
        }

        public static string LABEL_SCR_00000071
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000071", Culture); }
        }

        public static string LABEL_SCR_00000072
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000072", Culture); }
        }

        public static string LABEL_SCR_00000073
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000073", Culture); }
        }

        public static string LABEL_SCR_00000074
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000074", Culture); }
        }

        public static string LABEL_SCR_00000075
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000075", Culture); }
        }

        public static string LABEL_SCR_00000076
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000076", Culture); }
        }

        public static string LABEL_SCR_00000077
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000077", Culture); }
        }

        public static string LABEL_SCR_00000078
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000078", Culture); }
        }

        public static string LABEL_SCR_00000079
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000079", Culture); }
        }

        public static string LABEL_SCR_0000007A
        {
            get { return ResourceManager.GetString("LABEL_SCR_0000007A", Culture); }
        }

        public static string LABEL_SCR_0000007B
        {
            get { return ResourceManager.GetString("LABEL_SCR_0000007B", Culture); }
        }

        public static string LABEL_SCR_0000007C
        {
            get { return ResourceManager.GetString("LABEL_SCR_0000007C", Culture); }
        }

        public static string LABEL_SCR_0000007D
        {
            get { return ResourceManager.GetString("LABEL_SCR_0000007D", Culture); }
        }

        public static string LABEL_SCR_0000007E
        {
            get { return ResourceManager.GetString("LABEL_SCR_0000007E", Culture); }
        }

        public static string LABEL_SCR_0000007F
        {
            get { return ResourceManager.GetString("LABEL_SCR_0000007F", Culture); }
        }

        public static string LABEL_SCR_00000080
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000080", Culture); }
        }

        public static string LABEL_SCR_00000081
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000081", Culture); }
        }

        public static string LABEL_SCR_00000082
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000082", Culture); }
        }

        public static string LABEL_SCR_00000083
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000083", Culture); }
        }

        public static string LABEL_SCR_00000084
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000084", Culture); }
        }

        public static string LABEL_SCR_00000085
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000085", Culture); }
        }

        public static string LABEL_SCR_00000086
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000086", Culture); }
        }

        public static string LABEL_SCR_00000087
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000087", Culture); }
        }

        public static string LABEL_SCR_00000088
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000088", Culture); }
        }

        public static string LABEL_SCR_00000089
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000089", Culture); }
        }

        public static string LABEL_SCR_0000008A
        {
            get { return ResourceManager.GetString("LABEL_SCR_0000008A", Culture); }
        }

        public static string LABEL_SCR_0000008B
        {
            get { return ResourceManager.GetString("LABEL_SCR_0000008B", Culture); }
        }

        public static string LABEL_SCR_0000008C
        {
            get { return ResourceManager.GetString("LABEL_SCR_0000008C", Culture); }
        }

        public static string LABEL_SCR_0000008D
        {
            get { return ResourceManager.GetString("LABEL_SCR_0000008D", Culture); }
        }

        public static string LABEL_SCR_0000008E
        {
            get { return ResourceManager.GetString("LABEL_SCR_0000008E", Culture); }
        }

        public static string LABEL_SCR_0000008F
        {
            get { return ResourceManager.GetString("LABEL_SCR_0000008F", Culture); }
        }

        public static string LABEL_SCR_00000090
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000090", Culture); }
        }

        public static string LABEL_SCR_00000091
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000091", Culture); }
        }

        public static string LABEL_SCR_00000092
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000092", Culture); }
        }

        public static string LABEL_SCR_00000093
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000093", Culture); }
        }

        public static string LABEL_SCR_00000094
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000094", Culture); }
        }

        public static string LABEL_SCR_00000095
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000095", Culture); }
        }

        public static string LABEL_SCR_00000096
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000096", Culture); }
        }

        public static string LABEL_SCR_00000097
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000097", Culture); }
        }

        /// <summary>
        /// Hex order still holds across the larger gaps, from 00000097 to 0000009B and later to
        /// 000000BA, 0000014E and 00000194. A new key such as 00000150 would go between 0000014E
        /// and 00000194.
        /// </summary>
        public static string LABEL_SCR_0000009B
        {
            get { return ResourceManager.GetString("LABEL_SCR_0000009B", Culture); }
        }

        public static string LABEL_SCR_0000009C
        {
            get { return ResourceManager.GetString("LABEL_SCR_0000009C", Culture); }
        }

        public static string LABEL_SCR_000000BA
        {
            get { return ResourceManager.GetString("LABEL_SCR_000000BA", Culture); }
        }

        public static string LABEL_SCR_0000014E
        {
            get { return ResourceManager.GetString("LABEL_SCR_0000014E", Culture); }
        }

        public static string LABEL_SCR_00000194
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000194", Culture); }
        }

        public static string LABEL_SCR_00000195
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000195", Culture); }
        }

        public static string LABEL_SCR_00000196
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000196", Culture); }
        }

        public static string LABEL_SCR_00000197
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000197", Culture); }
        }

        /// <summary>
        /// This run rolls over in hex as 000001AA, 000001AB through 000001AF, then 000001B0,
        /// 000001B1 and 000001B2. Reading it as decimal would misplace any new key added to the
        /// run.
        /// </summary>
        public static string LABEL_SCR_000001AA
        {
            get { return ResourceManager.GetString("LABEL_SCR_000001AA", Culture); }
        }

        public static string LABEL_SCR_000001AB
        {
            get { return ResourceManager.GetString("LABEL_SCR_000001AB", Culture); }
        }

        public static string LABEL_SCR_000001AC
        {
            get { return ResourceManager.GetString("LABEL_SCR_000001AC", Culture); }
        }

        public static string LABEL_SCR_000001AD
        {
            get { return ResourceManager.GetString("LABEL_SCR_000001AD", Culture); }
        }

        public static string LABEL_SCR_000001AE
        {
            get { return ResourceManager.GetString("LABEL_SCR_000001AE", Culture); }
        }

        public static string LABEL_SCR_000001AF
        {
            get { return ResourceManager.GetString("LABEL_SCR_000001AF", Culture); }
        }

        public static string LABEL_SCR_000001B0
        {
            get { return ResourceManager.GetString("LABEL_SCR_000001B0", Culture); }
        }

        public static string LABEL_SCR_000001B1
        {
            get { return ResourceManager.GetString("LABEL_SCR_000001B1", Culture); }
        }

        public static string LABEL_SCR_000001B2
        {
            get { return ResourceManager.GetString("LABEL_SCR_000001B2", Culture); }
        }

        public static string LABEL_SCR_000001BE
        {
            get { return ResourceManager.GetString("LABEL_SCR_000001BE", Culture); }
        }

        public static string LABEL_SCR_000001C2
        {
            get { return ResourceManager.GetString("LABEL_SCR_000001C2", Culture); }
        }

        public static string LABEL_SCR_000001C3
        {
            get { return ResourceManager.GetString("LABEL_SCR_000001C3", Culture); }
        }

        /// <summary>
        /// Last entry in the list. A new text needs a property written in this same pattern, the
        /// same key in the neutral .resx so the fallback ends with a value, and entries in any
        /// culture .resx that should translate it.
        /// </summary>
        public static string LABEL_SCR_000001C4
        {
            get { return ResourceManager.GetString("LABEL_SCR_000001C4", Culture); }
        }
    }
}
