/*
 * Hands the AISC connection editors their display texts from the embedded AISCStrings resources. A
 * single ResourceManager is created on first use and held in a static field. Every text property
 * passes its key and the shared static Culture to ResourceManager.GetString, so each read is a
 * fresh lookup and no looked-up string is cached in this class. Because Culture is static, setting
 * it changes the language of every later read across the process. Leaving it null makes each
 * lookup use the calling thread's CurrentUICulture.
 */
using System.Globalization;
using System.Resources;

namespace AISCConnectionDesign.LanguageStrings
{
    /// <summary>
    /// The texts of the AISC connections' editors, read from the embedded AISCStrings resources in
    /// the current UI culture. The keys that the editors' attributes name live only in the
    /// resources (read there by key); a property stands only for a key the editors read as a member.
    /// </summary>
    public class AISCStrings
    {
        /// <summary>
        /// Stays null until the ResourceManager getter first runs; after that it is reused for
        /// every lookup, and nothing in the class ever resets it.
        /// </summary>
        private static ResourceManager sResourceManager;

        /// <summary>
        /// Every text property goes through this getter rather than the field, so the first read of
        /// any text is what creates the manager.
        /// </summary>
        public static ResourceManager ResourceManager
        {
            get
            {
                // Builds the manager only on the first call; every later call returns the instance
                // stored here.
                if (sResourceManager == null)
                {
                    // The base name must equal the embedded resource's manifest name without its
                    // .resources extension, and typeof(AISCStrings).Assembly supplies the assembly
                    // holding the neutral resources. ResourceManager does not open the resources
                    // when it is constructed, so a base name that matches nothing does not fail
                    // here. The failure comes later, from the first GetString call, as a
                    // MissingManifestResourceException.
                    sResourceManager = new ResourceManager("AISCConnectionDesign.LanguageStrings.AISCStrings", typeof(AISCStrings).Assembly);
                }
                return sResourceManager;
            }
        }

        /// <summary>
        /// Null by default, and GetString then falls back to CultureInfo.CurrentUICulture. That is
        /// read per thread, so two threads can get the same key in different languages while this
        /// stays null. Once set, it applies to all threads and all properties below until it is set
        /// again.
        /// </summary>
        public static CultureInfo Culture { get; set; }

        /// <summary>
        /// Each property name matches its key literal character for character. The key is written
        /// twice, so renaming only one of them still compiles. The getter would then look up a key
        /// the resources may lack and return null instead of the text.
        /// </summary>
        public static string AnglesG
        {
            // Lookup trace for Culture = de-DE: the de-DE satellite resources are searched first,
            // then de, then the neutral resources in this assembly. If the key is found nowhere,
            // the getter returns null rather than throwing.
            get { return ResourceManager.GetString("AnglesG", Culture); }
        }

        /// <summary>
        /// These first few keys are plain words and carry no DROPDOWN_ or LABEL_ prefix, but the
        /// lookup works the same way.
        /// </summary>
        public static string Bolt
        {
            get { return ResourceManager.GetString("Bolt", Culture); }
        }

        public static string BoltsGroup
        {
            get { return ResourceManager.GetString("BoltsGroup", Culture); }
        }

        public static string BraceLSOS
        {
            get { return ResourceManager.GetString("BraceLSOS", Culture); }
        }

        /// <summary>
        /// The name is case-sensitive: this class never sets IgnoreCase on the manager, so the key
        /// must keep this exact mix of upper and lower case.
        /// </summary>
        public static string ConnEccCBB
        {
            get { return ResourceManager.GetString("ConnEccCBB", Culture); }
        }

        /// <summary>
        /// The first coded group starts here. Each key has a DROPDOWN_ prefix, a three-letter
        /// segment and an eight-character suffix, and the properties run in ascending ordinal order
        /// of that suffix. Within this group, 00000002 is followed directly by 0000000B.
        /// </summary>
        public static string DROPDOWN_CAR_00000001
        {
            get { return ResourceManager.GetString("DROPDOWN_CAR_00000001", Culture); }
        }

        /// <summary>
        /// Suffixes in this group have no property between 00000002 and 0000000B. Such a key can
        /// still be read directly with ResourceManager.GetString(key, Culture), which gives the
        /// same culture fallback as these getters.
        /// </summary>
        public static string DROPDOWN_CAR_00000002
        {
            get { return ResourceManager.GetString("DROPDOWN_CAR_00000002", Culture); }
        }

        public static string DROPDOWN_CAR_0000000B
        {
            get { return ResourceManager.GetString("DROPDOWN_CAR_0000000B", Culture); }
        }

        /// <summary>
        /// The suffixes use the letters A to F as well as digits. Because every suffix has the same
        /// width, ordinal string order puts 0000000B before 00000010, and that is the order kept
        /// here.
        /// </summary>
        public static string DROPDOWN_CAR_00000010
        {
            get { return ResourceManager.GetString("DROPDOWN_CAR_00000010", Culture); }
        }

        public static string DROPDOWN_CAR_00000011
        {
            get { return ResourceManager.GetString("DROPDOWN_CAR_00000011", Culture); }
        }

        /// <summary>
        /// The DROPDOWN_GON group starts here. It has no property for suffix 00000004, so that
        /// suffix goes straight from 00000003 to 00000005.
        /// </summary>
        public static string DROPDOWN_GON_00000001
        {
            get { return ResourceManager.GetString("DROPDOWN_GON_00000001", Culture); }
        }

        public static string DROPDOWN_GON_00000002
        {
            get { return ResourceManager.GetString("DROPDOWN_GON_00000002", Culture); }
        }

        public static string DROPDOWN_GON_00000003
        {
            get { return ResourceManager.GetString("DROPDOWN_GON_00000003", Culture); }
        }

        public static string DROPDOWN_GON_00000005
        {
            get { return ResourceManager.GetString("DROPDOWN_GON_00000005", Culture); }
        }

        public static string DROPDOWN_GON_00000006
        {
            get { return ResourceManager.GetString("DROPDOWN_GON_00000006", Culture); }
        }

        /// <summary>
        /// The DROPDOWN_JOA group is by far the longest run of dropdown keys in this class. It
        /// starts here at 00000001 and ends at 000000B7 before the MAR group begins.
        /// </summary>
        public static string DROPDOWN_JOA_00000001
        {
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

        /// <summary>
        /// The JOA suffixes skip from 00000004 to 0000000A. Keep the ascending order when adding a
        /// key so the property for any given suffix stays easy to find.
        /// </summary>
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

        /// <summary>
        /// Within this stretch, suffixes 00000014 and 00000016 have no property, so the sequence
        /// runs 13, 15, 17 and then 1C.
        /// </summary>
        public static string DROPDOWN_JOA_00000015
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_00000015", Culture); }
        }

        public static string DROPDOWN_JOA_00000017
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_00000017", Culture); }
        }

        public static string DROPDOWN_JOA_0000001C
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_0000001C", Culture); }
        }

        public static string DROPDOWN_JOA_0000001D
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_0000001D", Culture); }
        }

        public static string DROPDOWN_JOA_0000001E
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_0000001E", Culture); }
        }

        public static string DROPDOWN_JOA_0000001F
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_0000001F", Culture); }
        }

        public static string DROPDOWN_JOA_00000020
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_00000020", Culture); }
        }

        public static string DROPDOWN_JOA_00000021
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_00000021", Culture); }
        }

        public static string DROPDOWN_JOA_00000022
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_00000022", Culture); }
        }

        public static string DROPDOWN_JOA_00000023
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_00000023", Culture); }
        }

        public static string DROPDOWN_JOA_00000024
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_00000024", Culture); }
        }

        public static string DROPDOWN_JOA_00000025
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_00000025", Culture); }
        }

        public static string DROPDOWN_JOA_00000026
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_00000026", Culture); }
        }

        public static string DROPDOWN_JOA_00000027
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_00000027", Culture); }
        }

        public static string DROPDOWN_JOA_00000028
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_00000028", Culture); }
        }

        public static string DROPDOWN_JOA_00000029
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_00000029", Culture); }
        }

        public static string DROPDOWN_JOA_0000002A
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_0000002A", Culture); }
        }

        public static string DROPDOWN_JOA_0000002B
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_0000002B", Culture); }
        }

        public static string DROPDOWN_JOA_0000002C
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_0000002C", Culture); }
        }

        public static string DROPDOWN_JOA_0000002D
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_0000002D", Culture); }
        }

        public static string DROPDOWN_JOA_0000002E
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_0000002E", Culture); }
        }

        public static string DROPDOWN_JOA_0000002F
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_0000002F", Culture); }
        }

        public static string DROPDOWN_JOA_00000030
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_00000030", Culture); }
        }

        public static string DROPDOWN_JOA_00000031
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_00000031", Culture); }
        }

        public static string DROPDOWN_JOA_00000032
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_00000032", Culture); }
        }

        public static string DROPDOWN_JOA_00000033
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_00000033", Culture); }
        }

        public static string DROPDOWN_JOA_00000034
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_00000034", Culture); }
        }

        public static string DROPDOWN_JOA_00000035
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_00000035", Culture); }
        }

        public static string DROPDOWN_JOA_00000036
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_00000036", Culture); }
        }

        public static string DROPDOWN_JOA_00000037
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_00000037", Culture); }
        }

        public static string DROPDOWN_JOA_00000038
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_00000038", Culture); }
        }

        public static string DROPDOWN_JOA_00000039
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_00000039", Culture); }
        }

        public static string DROPDOWN_JOA_0000003A
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_0000003A", Culture); }
        }

        public static string DROPDOWN_JOA_0000003B
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_0000003B", Culture); }
        }

        public static string DROPDOWN_JOA_0000003C
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_0000003C", Culture); }
        }

        public static string DROPDOWN_JOA_0000003D
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_0000003D", Culture); }
        }

        public static string DROPDOWN_JOA_0000003E
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_0000003E", Culture); }
        }

        public static string DROPDOWN_JOA_0000003F
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_0000003F", Culture); }
        }

        /// <summary>
        /// The suffixes jump here from 0000003F to 0000004D. The properties that follow continue in
        /// the same ascending order.
        /// </summary>
        public static string DROPDOWN_JOA_0000004D
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_0000004D", Culture); }
        }

        public static string DROPDOWN_JOA_0000004E
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_0000004E", Culture); }
        }

        public static string DROPDOWN_JOA_0000004F
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_0000004F", Culture); }
        }

        public static string DROPDOWN_JOA_00000050
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_00000050", Culture); }
        }

        public static string DROPDOWN_JOA_00000051
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_00000051", Culture); }
        }

        public static string DROPDOWN_JOA_00000052
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_00000052", Culture); }
        }

        public static string DROPDOWN_JOA_00000053
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_00000053", Culture); }
        }

        public static string DROPDOWN_JOA_00000054
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_00000054", Culture); }
        }

        public static string DROPDOWN_JOA_00000056
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_00000056", Culture); }
        }

        public static string DROPDOWN_JOA_00000057
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_00000057", Culture); }
        }

        public static string DROPDOWN_JOA_00000058
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_00000058", Culture); }
        }

        public static string DROPDOWN_JOA_00000059
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_00000059", Culture); }
        }

        public static string DROPDOWN_JOA_0000005A
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_0000005A", Culture); }
        }

        public static string DROPDOWN_JOA_0000005B
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_0000005B", Culture); }
        }

        public static string DROPDOWN_JOA_0000005C
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_0000005C", Culture); }
        }

        public static string DROPDOWN_JOA_0000005D
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_0000005D", Culture); }
        }

        public static string DROPDOWN_JOA_0000005F
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_0000005F", Culture); }
        }

        public static string DROPDOWN_JOA_00000060
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_00000060", Culture); }
        }

        /// <summary>
        /// Another jump follows, from 00000060 to 0000006B. Only keys that have a property here can
        /// be read as typed members; any other key has to be fetched from ResourceManager by its
        /// string.
        /// </summary>
        public static string DROPDOWN_JOA_0000006B
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_0000006B", Culture); }
        }

        public static string DROPDOWN_JOA_0000006C
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_0000006C", Culture); }
        }

        public static string DROPDOWN_JOA_0000006E
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_0000006E", Culture); }
        }

        public static string DROPDOWN_JOA_0000006F
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_0000006F", Culture); }
        }

        public static string DROPDOWN_JOA_00000070
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_00000070", Culture); }
        }

        public static string DROPDOWN_JOA_00000071
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_00000071", Culture); }
        }

        public static string DROPDOWN_JOA_00000072
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_00000072", Culture); }
        }

        public static string DROPDOWN_JOA_00000074
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_00000074", Culture); }
        }

        public static string DROPDOWN_JOA_00000076
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_00000076", Culture); }
        }

        public static string DROPDOWN_JOA_00000077
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_00000077", Culture); }
        }

        public static string DROPDOWN_JOA_00000080
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_00000080", Culture); }
        }

        public static string DROPDOWN_JOA_00000082
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_00000082", Culture); }
        }

        public static string DROPDOWN_JOA_00000083
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_00000083", Culture); }
        }

        public static string DROPDOWN_JOA_00000084
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_00000084", Culture); }
        }

        public static string DROPDOWN_JOA_00000085
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_00000085", Culture); }
        }

        public static string DROPDOWN_JOA_00000086
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_00000086", Culture); }
        }

        public static string DROPDOWN_JOA_00000087
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_00000087", Culture); }
        }

        public static string DROPDOWN_JOA_00000088
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_00000088", Culture); }
        }

        public static string DROPDOWN_JOA_00000089
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_00000089", Culture); }
        }

        public static string DROPDOWN_JOA_0000008A
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_0000008A", Culture); }
        }

        public static string DROPDOWN_JOA_0000008D
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_0000008D", Culture); }
        }

        public static string DROPDOWN_JOA_0000008E
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_0000008E", Culture); }
        }

        /// <summary>
        /// From 0000009C onward the suffixes thin out and end at 000000B7. Every getter still does
        /// its own lookup, so the cost of a read does not depend on where the key sits in this
        /// list.
        /// </summary>
        public static string DROPDOWN_JOA_0000009C
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_0000009C", Culture); }
        }

        public static string DROPDOWN_JOA_0000009D
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_0000009D", Culture); }
        }

        public static string DROPDOWN_JOA_0000009E
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_0000009E", Culture); }
        }

        public static string DROPDOWN_JOA_0000009F
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_0000009F", Culture); }
        }

        public static string DROPDOWN_JOA_000000A2
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_000000A2", Culture); }
        }

        public static string DROPDOWN_JOA_000000A4
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_000000A4", Culture); }
        }

        public static string DROPDOWN_JOA_000000B3
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_000000B3", Culture); }
        }

        public static string DROPDOWN_JOA_000000B4
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_000000B4", Culture); }
        }

        public static string DROPDOWN_JOA_000000B5
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_000000B5", Culture); }
        }

        public static string DROPDOWN_JOA_000000B6
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_000000B6", Culture); }
        }

        public static string DROPDOWN_JOA_000000B7
        {
            get { return ResourceManager.GetString("DROPDOWN_JOA_000000B7", Culture); }
        }

        /// <summary>
        /// The DROPDOWN_MAR group holds four consecutive suffixes, 00000001 to 00000004.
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

        /// <summary>
        /// The DROPDOWN_SCR group starts at 00000003, not 00000001.
        /// </summary>
        public static string DROPDOWN_SCR_00000003
        {
            get { return ResourceManager.GetString("DROPDOWN_SCR_00000003", Culture); }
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
        /// SCR suffixes 00000010 and 00000011 have no property; the run picks up again at 00000012
        /// and continues without a gap to 0000001C.
        /// </summary>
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

        /// <summary>
        /// The DROPDOWN_SER group is the last one with the DROPDOWN_ prefix. Its properties end at
        /// 0000000B, and the plain-word keys follow it in ordinal order.
        /// </summary>
        public static string DROPDOWN_SER_00000003
        {
            get { return ResourceManager.GetString("DROPDOWN_SER_00000003", Culture); }
        }

        public static string DROPDOWN_SER_00000004
        {
            get { return ResourceManager.GetString("DROPDOWN_SER_00000004", Culture); }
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

        public static string DROPDOWN_SER_0000000B
        {
            get { return ResourceManager.GetString("DROPDOWN_SER_0000000B", Culture); }
        }

        /// <summary>
        /// FilletWeld and HoleSlotAllCodes sit between the DROPDOWN_ and LABEL_ groups because the
        /// properties are in ordinal key order. Uppercase F and H sort after D and before L.
        /// </summary>
        public static string FilletWeld
        {
            get { return ResourceManager.GetString("FilletWeld", Culture); }
        }

        public static string HoleSlotAllCodes
        {
            get { return ResourceManager.GetString("HoleSlotAllCodes", Culture); }
        }

        /// <summary>
        /// The LABEL_ keys begin here. A LABEL_ key and a DROPDOWN_ key with the same segment and
        /// suffix, such as LABEL_JOA_00000001 and DROPDOWN_JOA_00000001, are separate resource
        /// entries and can hold different texts.
        /// </summary>
        public static string LABEL_GON_0000000E
        {
            get { return ResourceManager.GetString("LABEL_GON_0000000E", Culture); }
        }

        public static string LABEL_GON_00000016
        {
            get { return ResourceManager.GetString("LABEL_GON_00000016", Culture); }
        }

        /// <summary>
        /// LABEL_JOA runs from 00000001 to 00000033 with gaps. Only the suffixes listed here have
        /// typed members.
        /// </summary>
        public static string LABEL_JOA_00000001
        {
            get { return ResourceManager.GetString("LABEL_JOA_00000001", Culture); }
        }

        public static string LABEL_JOA_00000007
        {
            get { return ResourceManager.GetString("LABEL_JOA_00000007", Culture); }
        }

        public static string LABEL_JOA_00000008
        {
            get { return ResourceManager.GetString("LABEL_JOA_00000008", Culture); }
        }

        public static string LABEL_JOA_0000000B
        {
            get { return ResourceManager.GetString("LABEL_JOA_0000000B", Culture); }
        }

        public static string LABEL_JOA_0000000D
        {
            get { return ResourceManager.GetString("LABEL_JOA_0000000D", Culture); }
        }

        public static string LABEL_JOA_0000000F
        {
            get { return ResourceManager.GetString("LABEL_JOA_0000000F", Culture); }
        }

        public static string LABEL_JOA_0000001E
        {
            get { return ResourceManager.GetString("LABEL_JOA_0000001E", Culture); }
        }

        public static string LABEL_JOA_0000001F
        {
            get { return ResourceManager.GetString("LABEL_JOA_0000001F", Culture); }
        }

        public static string LABEL_JOA_00000020
        {
            get { return ResourceManager.GetString("LABEL_JOA_00000020", Culture); }
        }

        public static string LABEL_JOA_00000021
        {
            get { return ResourceManager.GetString("LABEL_JOA_00000021", Culture); }
        }

        public static string LABEL_JOA_00000024
        {
            get { return ResourceManager.GetString("LABEL_JOA_00000024", Culture); }
        }

        public static string LABEL_JOA_00000025
        {
            get { return ResourceManager.GetString("LABEL_JOA_00000025", Culture); }
        }

        public static string LABEL_JOA_00000026
        {
            get { return ResourceManager.GetString("LABEL_JOA_00000026", Culture); }
        }

        public static string LABEL_JOA_00000027
        {
            get { return ResourceManager.GetString("LABEL_JOA_00000027", Culture); }
        }

        public static string LABEL_JOA_00000028
        {
            get { return ResourceManager.GetString("LABEL_JOA_00000028", Culture); }
        }

        public static string LABEL_JOA_00000030
        {
            get { return ResourceManager.GetString("LABEL_JOA_00000030", Culture); }
        }

        public static string LABEL_JOA_00000031
        {
            get { return ResourceManager.GetString("LABEL_JOA_00000031", Culture); }
        }

        public static string LABEL_JOA_00000032
        {
            get { return ResourceManager.GetString("LABEL_JOA_00000032", Culture); }
        }

        public static string LABEL_JOA_00000033
        {
            get { return ResourceManager.GetString("LABEL_JOA_00000033", Culture); }
        }

        /// <summary>
        /// LABEL_MAR starts at 00000002, and its suffixes jump several times, up to 00000055.
        /// </summary>
        public static string LABEL_MAR_00000002
        {
            get { return ResourceManager.GetString("LABEL_MAR_00000002", Culture); }
        }

        public static string LABEL_MAR_0000001C
        {
            get { return ResourceManager.GetString("LABEL_MAR_0000001C", Culture); }
        }

        public static string LABEL_MAR_00000020
        {
            get { return ResourceManager.GetString("LABEL_MAR_00000020", Culture); }
        }

        public static string LABEL_MAR_00000022
        {
            get { return ResourceManager.GetString("LABEL_MAR_00000022", Culture); }
        }

        public static string LABEL_MAR_00000029
        {
            get { return ResourceManager.GetString("LABEL_MAR_00000029", Culture); }
        }

        public static string LABEL_MAR_0000002F
        {
            get { return ResourceManager.GetString("LABEL_MAR_0000002F", Culture); }
        }

        public static string LABEL_MAR_00000030
        {
            get { return ResourceManager.GetString("LABEL_MAR_00000030", Culture); }
        }

        public static string LABEL_MAR_00000039
        {
            get { return ResourceManager.GetString("LABEL_MAR_00000039", Culture); }
        }

        public static string LABEL_MAR_0000003A
        {
            get { return ResourceManager.GetString("LABEL_MAR_0000003A", Culture); }
        }

        public static string LABEL_MAR_0000003B
        {
            get { return ResourceManager.GetString("LABEL_MAR_0000003B", Culture); }
        }

        public static string LABEL_MAR_0000003C
        {
            get { return ResourceManager.GetString("LABEL_MAR_0000003C", Culture); }
        }

        public static string LABEL_MAR_0000003D
        {
            get { return ResourceManager.GetString("LABEL_MAR_0000003D", Culture); }
        }

        public static string LABEL_MAR_0000003E
        {
            get { return ResourceManager.GetString("LABEL_MAR_0000003E", Culture); }
        }

        public static string LABEL_MAR_0000003F
        {
            get { return ResourceManager.GetString("LABEL_MAR_0000003F", Culture); }
        }

        public static string LABEL_MAR_00000040
        {
            get { return ResourceManager.GetString("LABEL_MAR_00000040", Culture); }
        }

        public static string LABEL_MAR_00000050
        {
            get { return ResourceManager.GetString("LABEL_MAR_00000050", Culture); }
        }

        public static string LABEL_MAR_00000051
        {
            get { return ResourceManager.GetString("LABEL_MAR_00000051", Culture); }
        }

        public static string LABEL_MAR_00000055
        {
            get { return ResourceManager.GetString("LABEL_MAR_00000055", Culture); }
        }

        /// <summary>
        /// LABEL_SCR is the largest group in the class. Its suffixes run from 00000003 up to
        /// 00000277 and keep the same ascending ordinal order as the other groups.
        /// </summary>
        public static string LABEL_SCR_00000003
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000003", Culture); }
        }

        public static string LABEL_SCR_00000005
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000005", Culture); }
        }

        public static string LABEL_SCR_00000028
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000028", Culture); }
        }

        public static string LABEL_SCR_0000002D
        {
            get { return ResourceManager.GetString("LABEL_SCR_0000002D", Culture); }
        }

        public static string LABEL_SCR_00000030
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000030", Culture); }
        }

        public static string LABEL_SCR_00000037
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000037", Culture); }
        }

        public static string LABEL_SCR_00000038
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000038", Culture); }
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

        public static string LABEL_SCR_0000007B
        {
            get { return ResourceManager.GetString("LABEL_SCR_0000007B", Culture); }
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

        public static string LABEL_SCR_00000088
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000088", Culture); }
        }

        public static string LABEL_SCR_00000089
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000089", Culture); }
        }

        public static string LABEL_SCR_0000008D
        {
            get { return ResourceManager.GetString("LABEL_SCR_0000008D", Culture); }
        }

        public static string LABEL_SCR_0000008E
        {
            get { return ResourceManager.GetString("LABEL_SCR_0000008E", Culture); }
        }

        public static string LABEL_SCR_00000096
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000096", Culture); }
        }

        public static string LABEL_SCR_000000A3
        {
            get { return ResourceManager.GetString("LABEL_SCR_000000A3", Culture); }
        }

        public static string LABEL_SCR_000000A6
        {
            get { return ResourceManager.GetString("LABEL_SCR_000000A6", Culture); }
        }

        public static string LABEL_SCR_000000C1
        {
            get { return ResourceManager.GetString("LABEL_SCR_000000C1", Culture); }
        }

        public static string LABEL_SCR_000000C6
        {
            get { return ResourceManager.GetString("LABEL_SCR_000000C6", Culture); }
        }

        public static string LABEL_SCR_000000C7
        {
            get { return ResourceManager.GetString("LABEL_SCR_000000C7", Culture); }
        }

        public static string LABEL_SCR_000000D9
        {
            get { return ResourceManager.GetString("LABEL_SCR_000000D9", Culture); }
        }

        public static string LABEL_SCR_000000DA
        {
            get { return ResourceManager.GetString("LABEL_SCR_000000DA", Culture); }
        }

        public static string LABEL_SCR_000000E5
        {
            get { return ResourceManager.GetString("LABEL_SCR_000000E5", Culture); }
        }

        public static string LABEL_SCR_000000EA
        {
            get { return ResourceManager.GetString("LABEL_SCR_000000EA", Culture); }
        }

        public static string LABEL_SCR_000000EC
        {
            get { return ResourceManager.GetString("LABEL_SCR_000000EC", Culture); }
        }

        public static string LABEL_SCR_000000FC
        {
            get { return ResourceManager.GetString("LABEL_SCR_000000FC", Culture); }
        }

        public static string LABEL_SCR_000000FD
        {
            get { return ResourceManager.GetString("LABEL_SCR_000000FD", Culture); }
        }

        /// <summary>
        /// Here the suffixes go from 0000011A straight to 0000014D. A key missing from this list is
        /// not thereby missing from the resources; it just has no typed member.
        /// </summary>
        public static string LABEL_SCR_0000011A
        {
            get { return ResourceManager.GetString("LABEL_SCR_0000011A", Culture); }
        }

        public static string LABEL_SCR_0000014D
        {
            get { return ResourceManager.GetString("LABEL_SCR_0000014D", Culture); }
        }

        public static string LABEL_SCR_0000014E
        {
            get { return ResourceManager.GetString("LABEL_SCR_0000014E", Culture); }
        }

        public static string LABEL_SCR_00000153
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000153", Culture); }
        }

        public static string LABEL_SCR_00000154
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000154", Culture); }
        }

        public static string LABEL_SCR_0000015B
        {
            get { return ResourceManager.GetString("LABEL_SCR_0000015B", Culture); }
        }

        public static string LABEL_SCR_00000163
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000163", Culture); }
        }

        public static string LABEL_SCR_00000164
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000164", Culture); }
        }

        public static string LABEL_SCR_00000166
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000166", Culture); }
        }

        public static string LABEL_SCR_00000167
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000167", Culture); }
        }

        public static string LABEL_SCR_00000168
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000168", Culture); }
        }

        public static string LABEL_SCR_00000169
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000169", Culture); }
        }

        public static string LABEL_SCR_0000016B
        {
            get { return ResourceManager.GetString("LABEL_SCR_0000016B", Culture); }
        }

        public static string LABEL_SCR_0000016C
        {
            get { return ResourceManager.GetString("LABEL_SCR_0000016C", Culture); }
        }

        public static string LABEL_SCR_0000016D
        {
            get { return ResourceManager.GetString("LABEL_SCR_0000016D", Culture); }
        }

        public static string LABEL_SCR_0000016E
        {
            get { return ResourceManager.GetString("LABEL_SCR_0000016E", Culture); }
        }

        public static string LABEL_SCR_0000016F
        {
            get { return ResourceManager.GetString("LABEL_SCR_0000016F", Culture); }
        }

        public static string LABEL_SCR_00000170
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000170", Culture); }
        }

        public static string LABEL_SCR_00000171
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000171", Culture); }
        }

        public static string LABEL_SCR_00000172
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000172", Culture); }
        }

        /// <summary>
        /// This stretch from 0000016B to 00000175 has no gaps, but 00000176 and 00000178 to
        /// 00000179 have no property.
        /// </summary>
        public static string LABEL_SCR_00000173
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000173", Culture); }
        }

        public static string LABEL_SCR_00000174
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000174", Culture); }
        }

        public static string LABEL_SCR_00000175
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000175", Culture); }
        }

        public static string LABEL_SCR_00000177
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000177", Culture); }
        }

        public static string LABEL_SCR_0000017A
        {
            get { return ResourceManager.GetString("LABEL_SCR_0000017A", Culture); }
        }

        public static string LABEL_SCR_0000017C
        {
            get { return ResourceManager.GetString("LABEL_SCR_0000017C", Culture); }
        }

        public static string LABEL_SCR_0000017D
        {
            get { return ResourceManager.GetString("LABEL_SCR_0000017D", Culture); }
        }

        public static string LABEL_SCR_0000017E
        {
            get { return ResourceManager.GetString("LABEL_SCR_0000017E", Culture); }
        }

        public static string LABEL_SCR_0000017F
        {
            get { return ResourceManager.GetString("LABEL_SCR_0000017F", Culture); }
        }

        public static string LABEL_SCR_00000180
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000180", Culture); }
        }

        public static string LABEL_SCR_00000181
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000181", Culture); }
        }

        public static string LABEL_SCR_00000185
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000185", Culture); }
        }

        public static string LABEL_SCR_00000186
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000186", Culture); }
        }

        public static string LABEL_SCR_0000018C
        {
            get { return ResourceManager.GetString("LABEL_SCR_0000018C", Culture); }
        }

        public static string LABEL_SCR_0000018D
        {
            get { return ResourceManager.GetString("LABEL_SCR_0000018D", Culture); }
        }

        public static string LABEL_SCR_0000018E
        {
            get { return ResourceManager.GetString("LABEL_SCR_0000018E", Culture); }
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

        public static string LABEL_SCR_00000198
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000198", Culture); }
        }

        public static string LABEL_SCR_00000199
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000199", Culture); }
        }

        public static string LABEL_SCR_0000019A
        {
            get { return ResourceManager.GetString("LABEL_SCR_0000019A", Culture); }
        }

        public static string LABEL_SCR_0000019B
        {
            get { return ResourceManager.GetString("LABEL_SCR_0000019B", Culture); }
        }

        public static string LABEL_SCR_0000019F
        {
            get { return ResourceManager.GetString("LABEL_SCR_0000019F", Culture); }
        }

        public static string LABEL_SCR_000001A0
        {
            get { return ResourceManager.GetString("LABEL_SCR_000001A0", Culture); }
        }

        public static string LABEL_SCR_000001A1
        {
            get { return ResourceManager.GetString("LABEL_SCR_000001A1", Culture); }
        }

        public static string LABEL_SCR_000001A2
        {
            get { return ResourceManager.GetString("LABEL_SCR_000001A2", Culture); }
        }

        public static string LABEL_SCR_000001AB
        {
            get { return ResourceManager.GetString("LABEL_SCR_000001AB", Culture); }
        }

        public static string LABEL_SCR_000001B0
        {
            get { return ResourceManager.GetString("LABEL_SCR_000001B0", Culture); }
        }

        public static string LABEL_SCR_000001B2
        {
            get { return ResourceManager.GetString("LABEL_SCR_000001B2", Culture); }
        }

        public static string LABEL_SCR_000001B3
        {
            get { return ResourceManager.GetString("LABEL_SCR_000001B3", Culture); }
        }

        public static string LABEL_SCR_000001B4
        {
            get { return ResourceManager.GetString("LABEL_SCR_000001B4", Culture); }
        }

        /// <summary>
        /// Past 000001CE the suffixes jump to 0000024D and then to 00000275, 00000276 and 00000277.
        /// </summary>
        public static string LABEL_SCR_000001CE
        {
            get { return ResourceManager.GetString("LABEL_SCR_000001CE", Culture); }
        }

        public static string LABEL_SCR_0000024D
        {
            get { return ResourceManager.GetString("LABEL_SCR_0000024D", Culture); }
        }

        public static string LABEL_SCR_00000275
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000275", Culture); }
        }

        public static string LABEL_SCR_00000276
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000276", Culture); }
        }

        public static string LABEL_SCR_00000277
        {
            get { return ResourceManager.GetString("LABEL_SCR_00000277", Culture); }
        }

        /// <summary>
        /// The LABEL_SER group starts here. It shares its segment with DROPDOWN_SER, and the same
        /// suffix in each group, such as 0000000B, names two separate entries.
        /// </summary>
        public static string LABEL_SER_00000001
        {
            get { return ResourceManager.GetString("LABEL_SER_00000001", Culture); }
        }

        public static string LABEL_SER_00000003
        {
            get { return ResourceManager.GetString("LABEL_SER_00000003", Culture); }
        }

        public static string LABEL_SER_00000008
        {
            get { return ResourceManager.GetString("LABEL_SER_00000008", Culture); }
        }

        public static string LABEL_SER_00000009
        {
            get { return ResourceManager.GetString("LABEL_SER_00000009", Culture); }
        }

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

        public static string LABEL_SER_00000016
        {
            get { return ResourceManager.GetString("LABEL_SER_00000016", Culture); }
        }

        public static string LABEL_SER_00000018
        {
            get { return ResourceManager.GetString("LABEL_SER_00000018", Culture); }
        }

        public static string LABEL_SER_0000001B
        {
            get { return ResourceManager.GetString("LABEL_SER_0000001B", Culture); }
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

        public static string LABEL_SER_00000039
        {
            get { return ResourceManager.GetString("LABEL_SER_00000039", Culture); }
        }

        public static string LABEL_SER_0000003A
        {
            get { return ResourceManager.GetString("LABEL_SER_0000003A", Culture); }
        }

        /// <summary>
        /// From 00000056 to 0000007C the LABEL_SER suffixes form runs that are almost unbroken. The
        /// last two properties in the group are 0000007F and 00000080.
        /// </summary>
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

        public static string LABEL_SER_0000006B
        {
            get { return ResourceManager.GetString("LABEL_SER_0000006B", Culture); }
        }

        public static string LABEL_SER_0000006C
        {
            get { return ResourceManager.GetString("LABEL_SER_0000006C", Culture); }
        }

        public static string LABEL_SER_0000006D
        {
            get { return ResourceManager.GetString("LABEL_SER_0000006D", Culture); }
        }

        public static string LABEL_SER_0000006E
        {
            get { return ResourceManager.GetString("LABEL_SER_0000006E", Culture); }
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

        public static string LABEL_SER_00000077
        {
            get { return ResourceManager.GetString("LABEL_SER_00000077", Culture); }
        }

        public static string LABEL_SER_00000078
        {
            get { return ResourceManager.GetString("LABEL_SER_00000078", Culture); }
        }

        public static string LABEL_SER_00000079
        {
            get { return ResourceManager.GetString("LABEL_SER_00000079", Culture); }
        }

        public static string LABEL_SER_0000007A
        {
            get { return ResourceManager.GetString("LABEL_SER_0000007A", Culture); }
        }

        public static string LABEL_SER_0000007B
        {
            get { return ResourceManager.GetString("LABEL_SER_0000007B", Culture); }
        }

        public static string LABEL_SER_0000007C
        {
            get { return ResourceManager.GetString("LABEL_SER_0000007C", Culture); }
        }

        public static string LABEL_SER_0000007F
        {
            get { return ResourceManager.GetString("LABEL_SER_0000007F", Culture); }
        }

        public static string LABEL_SER_00000080
        {
            get { return ResourceManager.GetString("LABEL_SER_00000080", Culture); }
        }

        /// <summary>
        /// The class ends with the plain-word keys that sort after the LABEL_ prefix, in ordinal
        /// order. Uppercase M and S come before the lowercase b of boltedWelded.
        /// </summary>
        public static string Material
        {
            get { return ResourceManager.GetString("Material", Culture); }
        }

        public static string Single_plate
        {
            get { return ResourceManager.GetString("Single_plate", Culture); }
        }

        /// <summary>
        /// This property name starts with a lowercase letter because it matches its key exactly.
        /// Capitalising only the property would leave the key as it is; capitalising the key
        /// literal alone would make the case-sensitive lookup miss and return null.
        /// </summary>
        public static string boltedWelded
        {
            get { return ResourceManager.GetString("boltedWelded", Culture); }
        }
    }
}
