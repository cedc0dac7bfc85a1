using System.Resources;

namespace Bentley.LorneRia.DesktopControls
{
    public static class ResourceManagerExtensions
    {
        /// <summary>
        /// The named resource, or null when there is no name, no such resource or no resources.
        /// </summary>
        public static object GetObjectOrDefault(this ResourceManager resourceManager, string name)
        {
            if (resourceManager == null || string.IsNullOrEmpty(name))
            {
                return null;
            }
            try
            {
                return resourceManager.GetObject(name);
            }
            catch (MissingManifestResourceException)
            {
                return null;
            }
        }
    }
}
