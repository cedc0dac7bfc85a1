using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.SharePoint.Client;
using PluginContract;

namespace SharePointPlugin
{
    /// <summary>
    /// The rest of the plug-in: the root folders of a library (the courses the host lists) and the
    /// modules of one root folder. Root folders of a product release lie under
    /// "generation/release label" in the library, e.g. "CONNECT Edition/Update 5".
    /// </summary>
    public partial class Plugin
    {
        private List<CAProperties> GetDocumentLibraryRootFoldersList(string libraryName, string generation, string releaseLabel)
        {
            return GetFolderList(libraryName, generation + "/" + getSharePointReleaseLabel(generation, releaseLabel));
        }

        private List<CAProperties> GetAssetLibraryRootFoldersList(string libraryName, string generation, string releaseLabel)
        {
            return GetFolderList(libraryName, generation + "/" + getSharePointReleaseLabel(generation, releaseLabel));
        }

        private List<CAProperties> GetAssetLibraryRootFoldersList(string libraryName)
        {
            return GetFolderList(libraryName, null);
        }

        private List<CAProperties> GetDocumentLibraryModulesList(string libraryName, string serverRelativeUrl, string rootFolderId)
        {
            return ToModules(createDLTreeViewAsync(serverRelativeUrl, libraryName, rootFolderId));
        }

        private List<CAProperties> GetAssetLibraryModulesList(string libraryName, string serverRelativeUrl, string rootFolderId)
        {
            return ToModules(createALTreeViewAsync(serverRelativeUrl, libraryName, rootFolderId));
        }

        /// <summary>
        /// The folders at the top of the library, or, with a sub-path, the folders directly in
        /// that sub-path wherever it lies in the library.
        /// </summary>
        private List<CAProperties> GetFolderList(string libraryName, string subPath)
        {
            Logger.info("In GetFolderList method of Plugin for Library " + libraryName + " " + subPath);
            List<CAProperties> folders = new List<CAProperties>();
            try
            {
                CamlQuery query = new CamlQuery();
                query.ViewXml = (subPath == null ? "<View>" : "<View Scope='RecursiveAll'>") +
                    "<Query><Where><Eq><FieldRef Name='FSObjType'/><Value Type='Integer'>1</Value></Eq></Where></Query></View>";
                List list = Context.Web.Lists.GetByTitle(libraryName);
                ListItemCollection items = list.GetItems(query);
                Context.Load(items);
                Context.ExecuteQuery();
                foreach (ListItem item in items)
                {
                    string directory = item[PluginConfigManager.fileDirectory] != null ? item[PluginConfigManager.fileDirectory].ToString().TrimEnd('/') : "";
                    if (subPath != null && !directory.EndsWith("/" + subPath, StringComparison.OrdinalIgnoreCase))
                        continue;
                    CAProperties folder = new CAProperties();
                    folder.Title = item[PluginConfigManager.title] != null ? item[PluginConfigManager.title].ToString() : item[PluginConfigManager.fileLeafRef].ToString();
                    folder.Description = item[PluginConfigManager.moduleDescription] != null ? item[PluginConfigManager.moduleDescription].ToString() : string.Empty;
                    folder.UniqueId = item[PluginConfigManager.uniqueId] != null ? item[PluginConfigManager.uniqueId].ToString() : null;
                    folder.Url = item[PluginConfigManager.relativeUrl] != null ? item[PluginConfigManager.relativeUrl].ToString() : null;
                    folder.Type = "folder";
                    folders.Add(folder);
                }
            }
            catch (Exception exc)
            {
                Logger.Error("Failed in GetFolderList method of Plugin", exc);
            }
            return folders;
        }

        /// <summary>
        /// The modules of a root folder are the top level of its tree.
        /// </summary>
        private static List<CAProperties> ToModules(List<TreeItem> tree)
        {
            return tree.Select(item => new CAProperties
            {
                Title = item.Title,
                Description = item.Description,
                Url = item.Url,
                UniqueId = item.UniqueId,
                Type = item.Type
            }).ToList();
        }
    }
}
