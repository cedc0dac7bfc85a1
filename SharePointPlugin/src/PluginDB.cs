using System;
using System.IO;

namespace SharePointPlugin
{
    /// <summary>
    /// The plug-in's local store: the folder under the user's local application data where the
    /// sign-in cookies and the downloaded library icon are kept.
    /// </summary>
    internal static class PluginDB
    {
        internal static void Initialize()
        {
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "SharePointPlugin");
            Directory.CreateDirectory(folder);
            Plugin.cookieStorePath = folder;
            Plugin.iconPath = Path.Combine(folder, "SharePoint.ico");
        }
    }
}
