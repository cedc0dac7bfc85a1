/*
 * Supplies the modeling-tool message strings, each fetched on demand from the resources embedded
 * under the base name Bentley.LorneRia.Resources.ModelingTools in the same assembly as this class.
 * Every member is static. The ResourceManager getter builds the manager on its first read and
 * caches it in resourceMan. Each string property then passes its own name as the key, together
 * with the shared Culture, to GetString. No string is cached, so a change to Culture shows up on
 * the next read of any property.
 */
using System.Globalization;
using System.Resources;

namespace Bentley.LorneRia.Resources
{
    /// <summary>
    /// Strings of the ModelingTools group, looked up in ModelingTools.resx.
    /// </summary>
    public class ModelingTools
    {
        /// <summary>
        /// Stays null until the first read of ResourceManager, which creates and stores the
        /// manager; later reads reuse the stored one.
        /// </summary>
        private static ResourceManager resourceMan;

        /// <summary>
        /// Empty and internal, since callers only need the static members and never an instance.
        /// </summary>
        internal ModelingTools()
        {
        }

        public static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("Bentley.LorneRia.Resources.ModelingTools", typeof(ModelingTools).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// Null by default, and then GetString uses the calling thread's CurrentUICulture. A value
        /// set here applies to every property of this class, but not to the other resource classes,
        /// which each keep their own Culture.
        /// </summary>
        public static CultureInfo Culture { get; set; }

        public static string ERROR_AXIS_CREATION_FAILED => ResourceManager.GetString("ERROR_AXIS_CREATION_FAILED", Culture);

        public static string ERROR_ONE_SURFACE_MUST_BE_SELECTED => ResourceManager.GetString("ERROR_ONE_SURFACE_MUST_BE_SELECTED", Culture);

        public static string ERROR_SELECT_THREE_NODES_OR_UNSELECT_ALL => ResourceManager.GetString("ERROR_SELECT_THREE_NODES_OR_UNSELECT_ALL", Culture);

        public static string INFO_DELETED_ELEMENTS => ResourceManager.GetString("INFO_DELETED_ELEMENTS", Culture);

        public static string INFO_DUPLICATE_CIRCULAR_OPENINGS => ResourceManager.GetString("INFO_DUPLICATE_CIRCULAR_OPENINGS", Culture);

        public static string INFO_DUPLICATE_MEMBERS => ResourceManager.GetString("INFO_DUPLICATE_MEMBERS", Culture);

        public static string INFO_DUPLICATE_NODES => ResourceManager.GetString("INFO_DUPLICATE_NODES", Culture);

        public static string INFO_DUPLICATE_OPENINGS => ResourceManager.GetString("INFO_DUPLICATE_OPENINGS", Culture);

        public static string INFO_DUPLICATE_REGIONS => ResourceManager.GetString("INFO_DUPLICATE_REGIONS", Culture);

        public static string INFO_DUPLICATE_SURFACES => ResourceManager.GetString("INFO_DUPLICATE_SURFACES", Culture);

        /// <summary>
        /// Keys are matched case-sensitively as written, so the mixed-case INFO_FixSurfaces must
        /// match its resx entry name exactly. A key found in no culture of the fallback chain makes
        /// the property return null.
        /// </summary>
        public static string INFO_FixSurfaces => ResourceManager.GetString("INFO_FixSurfaces", Culture);

        public static string INFO_INVALID_CIRCULAR_OPENINGS => ResourceManager.GetString("INFO_INVALID_CIRCULAR_OPENINGS", Culture);

        public static string INFO_INVALID_POLYGONAL_OPENINGS => ResourceManager.GetString("INFO_INVALID_POLYGONAL_OPENINGS", Culture);

        public static string INFO_INVALID_SURFACES => ResourceManager.GetString("INFO_INVALID_SURFACES", Culture);

        public static string INFO_NO_ERRORS_DETECTED => ResourceManager.GetString("INFO_NO_ERRORS_DETECTED", Culture);

        public static string INFO_ORPHAN_NODES => ResourceManager.GetString("INFO_ORPHAN_NODES", Culture);

        public static string INFO_OVERLAP_MEMBERS => ResourceManager.GetString("INFO_OVERLAP_MEMBERS", Culture);

        public static string INFO_OVERLAP_SURFACES => ResourceManager.GetString("INFO_OVERLAP_SURFACES", Culture);

        public static string INFO_PurgeEntities => ResourceManager.GetString("INFO_PurgeEntities", Culture);

        public static string INFO_SELECTED_ELEMENTS => ResourceManager.GetString("INFO_SELECTED_ELEMENTS", Culture);

        public static string INFO_WARPED_SURFACES => ResourceManager.GetString("INFO_WARPED_SURFACES", Culture);

        public static string INFO_ZERO_LENGTH_MEMBERS => ResourceManager.GetString("INFO_ZERO_LENGTH_MEMBERS", Culture);
    }
}
