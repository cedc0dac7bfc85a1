/*
 * Reads the shared dialog labels from one resource manager, looking each up anew on every property
 * read, in the current UI culture.
 */
using System.Resources;

namespace Bentley.Staad.Localization
{
    /// <summary>
    /// Localized labels of the shared file dialogs, read from StaadStringResources.resx.
    /// </summary>
    public static class StaadStringResources
    {
        /// <summary>
        /// The base name must match the embedded resource's full name, or every lookup fails.
        /// </summary>
        private static readonly ResourceManager s_resourceManager =
            new ResourceManager("Bentley.Staad.Localization.StaadStringResources", typeof(StaadStringResources).Assembly);

        /// <summary>
        /// Null when no culture holds the key.
        /// </summary>
        public static string Label_Open => s_resourceManager.GetString("Label_Open");

        public static string Label_SaveAs => s_resourceManager.GetString("Label_SaveAs");

        public static string Prompt_SelectFolder => s_resourceManager.GetString("Prompt_SelectFolder");
    }
}
