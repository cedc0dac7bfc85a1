/*
 * Keeps the plug-in's settings in static fields that every part of the plug-in reads.
 * initConfigData copies the host's name/value pairs into them. Names match case-insensitively, and
 * a name that appears again wins over earlier ones. A name that is absent leaves its field as it
 * was, so calling it again only changes what the new pairs name. The two file-type lists are
 * parsed from comma-separated text.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SharePointPlugin
{
    /// <summary>
    /// The plug-in's configuration, handed over by the host as name/value pairs in Initialize:
    /// the site, the library and its column names, and the Yammer application. A name that is not
    /// given leaves its value as it was.
    /// </summary>
    internal static class PluginConfigManager
    {
        /// <summary>
        /// Starts as null, like every string field here, until initConfigData reads a matching
        /// pair.
        /// </summary>
        internal static string siteUrl;
        internal static string domainUrl;
        internal static string sharePointListName;
        internal static string libraryType;
        internal static string pluginOrgName;
        internal static string orgData;
        internal static string orgSocialChannelName;

        // Column names of the libraries and of the mapping list
        internal static string title;
        /// <summary>
        /// These hold internal column names that are used as indexers into list items, e.g.
        /// item[fileDirectory].
        /// </summary>
        internal static string fileLeafRef;
        internal static string relativeUrl;
        internal static string fileDirectory;
        internal static string fileType;
        internal static string uniqueId;
        internal static string parentUniqueId;
        internal static string moduleDescription;
        internal static string sortOrder;
        internal static string serverRedirectUrl;
        internal static string assetLibrary;
        internal static string bentley_Product;
        internal static string fieldProductId;

        // File types opened through the server's viewer, and those played as video
        internal static string[] SharePointSupportedDoc = new string[0];
        /// <summary>
        /// Starts as an empty array rather than null, so the lists can be searched before any
        /// configuration arrives.
        /// </summary>
        internal static string[] SharePointSupportedVideo = new string[0];

        // Yammer: the service's base address, the application and the signed-in state
        internal static string yammerUrl;
        internal static string yammerClientID;
        internal static string yammerRedirectUrl;
        internal static string yammerFileID;
        /// <summary>
        /// Taken from configuration like the other values; a pair named AccessToken replaces
        /// whatever token the field held.
        /// </summary>
        internal static string accessToken;
        internal static string groupId;

        internal static void initConfigData(List<KeyValuePair<string, string>> pluginConfigurations)
        {
            // OrdinalIgnoreCase lets "siteurl" or "SITEURL" match "SiteUrl" below.
            Dictionary<string, string> values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (KeyValuePair<string, string> pair in pluginConfigurations)
            {
                // The indexer is used rather than Add, so a repeated name overwrites the earlier
                // value instead of throwing; the last pair wins.
                values[pair.Key] = pair.Value;
            }
            // Returns the configured value when the name is present, even if that value is null,
            // and otherwise the field's current value.
            Func<string, string, string> read = (key, current) => values.ContainsKey(key) ? values[key] : current;
            // Splits on commas, trims each entry and drops empty ones: "pdf, docx,,mp4 " gives
            // {"pdf","docx","mp4"}, and "" gives an empty array.
            Func<string, string[], string[]> readList = (key, current) => values.ContainsKey(key)
                ? values[key].Split(',').Select(v => v.Trim()).Where(v => v.Length > 0).ToArray() : current;

            siteUrl = read("SiteUrl", siteUrl);
            domainUrl = read("DomainUrl", domainUrl);
            sharePointListName = read("SharePointListName", sharePointListName);
            libraryType = read("LibraryType", libraryType);
            pluginOrgName = read("PluginOrgName", pluginOrgName);
            orgData = read("OrgData", orgData);
            orgSocialChannelName = read("OrgSocialChannelName", orgSocialChannelName);
            title = read("Title", title);
            fileLeafRef = read("FileLeafRef", fileLeafRef);
            relativeUrl = read("RelativeUrl", relativeUrl);
            fileDirectory = read("FileDirectory", fileDirectory);
            fileType = read("FileType", fileType);
            uniqueId = read("UniqueId", uniqueId);
            parentUniqueId = read("ParentUniqueId", parentUniqueId);
            moduleDescription = read("ModuleDescription", moduleDescription);
            sortOrder = read("SortOrder", sortOrder);
            serverRedirectUrl = read("ServerRedirectUrl", serverRedirectUrl);
            assetLibrary = read("AssetLibrary", assetLibrary);
            bentley_Product = read("Bentley_Product", bentley_Product);
            fieldProductId = read("FieldProductId", fieldProductId);
            SharePointSupportedDoc = readList("SharePointSupportedDoc", SharePointSupportedDoc);
            SharePointSupportedVideo = readList("SharePointSupportedVideo", SharePointSupportedVideo);
            yammerUrl = read("YammerUrl", yammerUrl);
            yammerClientID = read("YammerClientID", yammerClientID);
            yammerRedirectUrl = read("YammerRedirectUrl", yammerRedirectUrl);
            yammerFileID = read("YammerFileID", yammerFileID);
            accessToken = read("AccessToken", accessToken);
            groupId = read("GroupId", groupId);
        }
    }
}
