/*
 * Exposes the Database string table as static read-only properties. Every getter passes its key
 * and the class-wide Culture to one lazily created ResourceManager, which loads the named
 * resources from this class's assembly. ERROR_ keys and TEXT_ keys take the same path, and each
 * read repeats the lookup, so a missing key gives null at that read instead of failing when the
 * class is loaded.
 */
using System.Globalization;
using System.Resources;

namespace Bentley.LorneRia.Resources
{
    /// <summary>
    /// Strings of the Database group, looked up in Database.resx.
    /// </summary>
    public class Database
    {
        /// <summary>
        /// Null until first needed, then the single manager for every Database getter. Its
        /// resource-set cache is shared by all of them.
        /// </summary>
        private static ResourceManager resourceMan;

        internal Database()
        {
        }

        public static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    // Built with this class's own base name, so this table never returns entries
                    // from the Analysis, Connect or Import tables, even where key texts match.
                    resourceMan = new ResourceManager("Bentley.LorneRia.Resources.Database", typeof(Database).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// Static and settable at any time. A new value takes effect on the next property read, and
        /// null falls back to CultureInfo.CurrentUICulture.
        /// </summary>
        public static CultureInfo Culture { get; set; }

        /// <summary>
        /// GetString walks from the requested culture to its parent cultures and then to the
        /// neutral set. It returns null only if no set on that path holds this key.
        /// </summary>
        public static string ERROR_BASE_ISOLATOR_NOT_AVAILABLE => ResourceManager.GetString("ERROR_BASE_ISOLATOR_NOT_AVAILABLE", Culture);

        public static string ERROR_INVALID_CUSTOM_SECTION => ResourceManager.GetString("ERROR_INVALID_CUSTOM_SECTION", Culture);

        public static string ERROR_INVALID_MEMBER_ALIGNMENT_POSITION => ResourceManager.GetString("ERROR_INVALID_MEMBER_ALIGNMENT_POSITION", Culture);

        public static string ERROR_INVALID_PROPERTY_TYPE => ResourceManager.GetString("ERROR_INVALID_PROPERTY_TYPE", Culture);

        public static string ERROR_INVALID_PROPERTY_UNITS => ResourceManager.GetString("ERROR_INVALID_PROPERTY_UNITS", Culture);

        public static string ERROR_MATERIAL_PROPERTY_NOT_AVAILABLE => ResourceManager.GetString("ERROR_MATERIAL_PROPERTY_NOT_AVAILABLE", Culture);

        public static string ERROR_READ_CREATE_TABLE => ResourceManager.GetString("ERROR_READ_CREATE_TABLE", Culture);

        public static string ERROR_SECTION_PROFILE_NOT_AVAILABLE => ResourceManager.GetString("ERROR_SECTION_PROFILE_NOT_AVAILABLE", Culture);

        public static string ERROR_SECTION_PROPERTY_NOT_AVAILABLE => ResourceManager.GetString("ERROR_SECTION_PROPERTY_NOT_AVAILABLE", Culture);

        public static string ERROR_SET_NOT_CONTAIN_PROPERTY => ResourceManager.GetString("ERROR_SET_NOT_CONTAIN_PROPERTY", Culture);

        public static string ERROR_UNIAXIAL_NOT_AVAILABLE => ResourceManager.GetString("ERROR_UNIAXIAL_NOT_AVAILABLE", Culture);

        public static string ERROR_UNKNOWN_PROPERTY_TYPE => ResourceManager.GetString("ERROR_UNKNOWN_PROPERTY_TYPE", Culture);

        /// <summary>
        /// TEXT_ keys sort after all ERROR_ keys because 'T' follows 'E'. Their lookup is the same
        /// as for errors: key plus Culture, with no caching in this class.
        /// </summary>
        public static string TEXT_BOTTOM_COVER_PLATE_THICKNESS => ResourceManager.GetString("TEXT_BOTTOM_COVER_PLATE_THICKNESS", Culture);

        public static string TEXT_BOTTOM_COVER_PLATE_WIDTH => ResourceManager.GetString("TEXT_BOTTOM_COVER_PLATE_WIDTH", Culture);

        public static string TEXT_B_LEFT => ResourceManager.GetString("TEXT_B_LEFT", Culture);

        public static string TEXT_B_RIGHT => ResourceManager.GetString("TEXT_B_RIGHT", Culture);

        public static string TEXT_CG_ALONG_LOCAL_Y => ResourceManager.GetString("TEXT_CG_ALONG_LOCAL_Y", Culture);

        public static string TEXT_CG_ALONG_LOCAL_Z => ResourceManager.GetString("TEXT_CG_ALONG_LOCAL_Z", Culture);

        public static string TEXT_CLEAR_SPACING => ResourceManager.GetString("TEXT_CLEAR_SPACING", Culture);

        public static string TEXT_COMPOSITE => ResourceManager.GetString("TEXT_COMPOSITE", Culture);

        public static string TEXT_CONCRETE_GRADE => ResourceManager.GetString("TEXT_CONCRETE_GRADE", Culture);

        public static string TEXT_CONCRETE_THICKNESS => ResourceManager.GetString("TEXT_CONCRETE_THICKNESS", Culture);

        public static string TEXT_CONCRETE_WIDTH => ResourceManager.GetString("TEXT_CONCRETE_WIDTH", Culture);

        public static string TEXT_COVER_PLATE_THICKNESS => ResourceManager.GetString("TEXT_COVER_PLATE_THICKNESS", Culture);

        public static string TEXT_COVER_PLATE_WIDTH => ResourceManager.GetString("TEXT_COVER_PLATE_WIDTH", Culture);

        public static string TEXT_CROSS_SECTION_AREA => ResourceManager.GetString("TEXT_CROSS_SECTION_AREA", Culture);

        public static string TEXT_DENSITY_CONCRETE => ResourceManager.GetString("TEXT_DENSITY_CONCRETE", Culture);

        /// <summary>
        /// TEXT_DOUBLE and the TEXT_DOUBLE_ keys after it are separate entries. Lookup is by whole
        /// key, so reading TEXT_DOUBLE never returns, combines with or falls back to the text of
        /// TEXT_DOUBLE_ANGLE_LONG_LEG.
        /// </summary>
        public static string TEXT_DOUBLE => ResourceManager.GetString("TEXT_DOUBLE", Culture);

        public static string TEXT_DOUBLE_ANGLE_LONG_LEG => ResourceManager.GetString("TEXT_DOUBLE_ANGLE_LONG_LEG", Culture);

        public static string TEXT_DOUBLE_ANGLE_SHORT_LEG => ResourceManager.GetString("TEXT_DOUBLE_ANGLE_SHORT_LEG", Culture);

        public static string TEXT_DOUBLE_ANGLE_STAR => ResourceManager.GetString("TEXT_DOUBLE_ANGLE_STAR", Culture);

        public static string TEXT_DOUBLE_CHANNEL_BACK_BACK => ResourceManager.GetString("TEXT_DOUBLE_CHANNEL_BACK_BACK", Culture);

        public static string TEXT_DOUBLE_CHANNEL_FRONT_FRONT => ResourceManager.GetString("TEXT_DOUBLE_CHANNEL_FRONT_FRONT", Culture);

        public static string TEXT_INERTIA_ABOUT_LOCAL_Y => ResourceManager.GetString("TEXT_INERTIA_ABOUT_LOCAL_Y", Culture);

        public static string TEXT_INERTIA_ABOUT_LOCAL_Z => ResourceManager.GetString("TEXT_INERTIA_ABOUT_LOCAL_Z", Culture);

        public static string TEXT_MODULAR_RATIO => ResourceManager.GetString("TEXT_MODULAR_RATIO", Culture);

        public static string TEXT_RADIUS_OF_GYRATION_ABOUT_PRINCIPAL_AXIS => ResourceManager.GetString("TEXT_RADIUS_OF_GYRATION_ABOUT_PRINCIPAL_AXIS", Culture);

        public static string TEXT_REVERSE_AXES => ResourceManager.GetString("TEXT_REVERSE_AXES", Culture);

        public static string TEXT_SHEAR_AREA_Y => ResourceManager.GetString("TEXT_SHEAR_AREA_Y", Culture);

        public static string TEXT_SHEAR_AREA_Z => ResourceManager.GetString("TEXT_SHEAR_AREA_Z", Culture);

        public static string TEXT_STANDARD => ResourceManager.GetString("TEXT_STANDARD", Culture);

        public static string TEXT_TEE => ResourceManager.GetString("TEXT_TEE", Culture);

        public static string TEXT_THICKNESS => ResourceManager.GetString("TEXT_THICKNESS", Culture);

        public static string TEXT_TORSIONAL_CONSTANT => ResourceManager.GetString("TEXT_TORSIONAL_CONSTANT", Culture);

        public static string TEXT_WITH_BOTTOM_COVER_PLATE => ResourceManager.GetString("TEXT_WITH_BOTTOM_COVER_PLATE", Culture);

        public static string TEXT_WITH_TOP_AND_BOTTOM_COVER_PLATE => ResourceManager.GetString("TEXT_WITH_TOP_AND_BOTTOM_COVER_PLATE", Culture);

        /// <summary>
        /// As the last member, it ends the table in ordinal key order;
        /// TEXT_WITH_TOP_AND_BOTTOM_COVER_PLATE precedes it because 'A' sorts before 'C'.
        /// </summary>
        public static string TEXT_WITH_TOP_COVER_PLATE => ResourceManager.GetString("TEXT_WITH_TOP_COVER_PLATE", Culture);
    }
}
