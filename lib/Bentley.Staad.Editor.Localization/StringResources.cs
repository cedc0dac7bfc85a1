/*
 * Exposes the editor's localised strings as static properties, each looked up by key through a
 * lazily created ResourceManager with the Culture property.
 */
namespace Bentley.Staad.Editor.Localization
{
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// The editor's localised strings, read from StringResources.resx (satellite assemblies give
    /// other cultures).
    /// </summary>
    public class StringResources
    {
        private static ResourceManager s_resourceManager;

        internal StringResources()
        {
        }

        public static ResourceManager ResourceManager
        {
            get
            {
                // Created on first use and cached; concurrent first reads may each build a
                // manager, the last assignment being kept.
                return s_resourceManager ?? (s_resourceManager = new ResourceManager("Bentley.Staad.Editor.Localization.StringResources", typeof(StringResources).Assembly));
            }
        }

        /// <summary>
        /// Null: each lookup uses the calling thread's UI culture.
        /// </summary>
        public static CultureInfo Culture { get; set; }

        /// <summary>
        /// Each property reads the resource anew on every access, so a change to Culture affects
        /// later reads; a missing key gives null.
        /// </summary>
        public static string Label_StaadProHelp => ResourceManager.GetString("Label_StaadProHelp", Culture);

        public static string Text_StaadAnalysisOutputFile => ResourceManager.GetString("Text_StaadAnalysisOutputFile", Culture);

        public static string Text_StaadAnalysisOutputFile_Filter => ResourceManager.GetString("Text_StaadAnalysisOutputFile_Filter", Culture);

        public static string Text_StaadInputFile => ResourceManager.GetString("Text_StaadInputFile", Culture);

        public static string Text_StaadInputFile_Filter => ResourceManager.GetString("Text_StaadInputFile_Filter", Culture);
    }
}
