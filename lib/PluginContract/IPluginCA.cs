using System.Collections.Generic;
using System.Windows;

namespace PluginContract
{
    /// <summary>
    /// The contract between the host module that shows learning content and a content plug-in
    /// (a SharePoint library, a Yammer group): the host loads the plug-in, initialises it with
    /// its configuration pairs and asks it for libraries, folder trees and posts.
    /// </summary>
    public interface IPluginCA
    {
        string Name { get; }
        string PluginCookie { get; set; }
        string OrgData { get; set; }
        string OrgSocialChannel { get; set; }
        string YammerGroupName { get; set; }
        string DomainUrl { get; }

        void Initialize(List<KeyValuePair<string, string>> pluginConfigurations);
        bool SetCookieContainer();
        bool TestPluginCookie();
        bool Login();
        void Login(string username, string password);
        void LoginForYammer();
        bool DownloadSharePointIcon(string iconPath);

        List<ProductLibraryMapping> GetAllProductLibraryMapping();
        List<YammerGroupProductMapping> GetYammerGroupProductMapping(string productID);
        List<CAProperties> GetRootFolderList(string libraryName, string generation, string releaseLabel);
        List<CAProperties> GetRootFolderList(string libraryName);
        List<string> getProductFolder(string productId);
        List<CAProperties> GetModulesList(string libraryName, string serverRelativeUrl, string rootFolderId);
        List<TreeItem> getFolderData(Window ownerWindow, string libraryName, string title, string serverRelativeUrl, string rootFolderId);

        List<CAProperties> getYammerData();
        List<CAProperties> getYammerSearchResults(string keyword);
        List<CAProperties> GetCompletePost(string messageId);
        string LikeYammerPost(string messageId);
        string UnlikeYammerPost(string messageId);
        string ReplyYammerPost(string messageId, string body);
        string GetYammerAccessToken();
        void SetYammerAccessToken(List<KeyValuePair<string, string>> pluginConfigurations);
        bool IsYammerAccessTokenPresent();
    }
}
