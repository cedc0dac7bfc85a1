/*
 * Reads the framework's report captions from an embedded resource table: each property looks up
 * its caption by key, in the culture set in Culture.
 */
using System.Globalization;
using System.Resources;

namespace ConnectionDesignFramework.LanguageStrings
{
    /// <summary>
    /// The framework's own report captions (FrameworkStrings.resx).
    /// </summary>
    public static class LanguageReport
    {
        public static ResourceManager ResourceManager { get; } = new ResourceManager("ConnectionDesignFramework.LanguageStrings.FrameworkStrings", typeof(LanguageReport).Assembly);

        /// <summary>
        /// When null, GetString uses the current thread's UI culture.
        /// </summary>
        public static CultureInfo Culture { get; set; }

        /// <summary>
        /// A key missing from the resources returns null.
        /// </summary>
        public static string MaxGlobalRatioHeading => ResourceManager.GetString("MaxGlobalRatioHeading", Culture);

        public static string StrengthRatioHeading => ResourceManager.GetString("StrengthRatioHeading", Culture);

        public static string Nomenclature => ResourceManager.GetString("Nomenclature", Culture);
    }
}
