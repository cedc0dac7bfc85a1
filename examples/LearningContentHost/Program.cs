using System;
using System.Collections.Generic;
using System.IO;
using PluginContract;

namespace LearningContentHost
{
    /// <summary>
    /// Does the host module's part for the SharePoint content plug-in: hands it the configuration
    /// pairs of a file (name = value lines), asks for a library's root folders and prints the
    /// folder tree of each, or of the one folder given by its address and id.
    /// Usage: LearningContentHost config-file library [folder-url root-folder-id]
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length != 2 && args.Length != 4)
            {
                Console.Error.WriteLine("usage: LearningContentHost config-file library [folder-url root-folder-id]");
                return 2;
            }
            List<KeyValuePair<string, string>> configuration = new List<KeyValuePair<string, string>>();
            foreach (string line in File.ReadAllLines(args[0]))
            {
                int separator = line.IndexOf('=');
                if (separator > 0 && !line.TrimStart().StartsWith("#"))
                {
                    configuration.Add(new KeyValuePair<string, string>(line.Substring(0, separator).Trim(), line.Substring(separator + 1).Trim()));
                }
            }

            IPluginCA plugin = new SharePointPlugin.Plugin();
            plugin.Initialize(configuration);
            Console.WriteLine("Plug-in: " + plugin.Name);
            string library = args[1];
            List<CAProperties> rootFolders = args.Length == 4
                ? new List<CAProperties> { new CAProperties { Title = args[2], Url = args[2], UniqueId = args[3] } }
                : plugin.GetRootFolderList(library);
            foreach (CAProperties folder in rootFolders)
            {
                Console.WriteLine(folder.Title + " [" + folder.UniqueId + "]");
                Print(plugin.getFolderData(null, library, folder.Title, folder.Url, folder.UniqueId), "  ");
            }
            return 0;
        }

        private static void Print(List<TreeItem> items, string indent)
        {
            foreach (TreeItem item in items)
            {
                Console.WriteLine(indent + item.Title + " (" + item.Type + ")" + (string.IsNullOrEmpty(item.Url) ? "" : " " + item.Url));
                Print(item.children, indent + "  ");
            }
        }
    }
}
