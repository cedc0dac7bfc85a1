/*
 * Connects a host module to a SharePoint site and a Yammer network through the plugin contract.
 * Initialize passes the host's key/value settings to PluginConfigManager, and the other methods
 * read values such as the site URL, list names, Yammer URL and access token from there. Login
 * methods fill the static cookie container and PluginCookie, or store a Yammer token, and later
 * calls depend on them. SharePoint reads go through one lazily created ClientContext: the mapping
 * list is cached in a static field for the icon download, and folder requests branch on the
 * configured library type to build TreeItem hierarchies. Yammer reads and writes build REST URLs
 * and use MakeGetRequest and MakePostRequest, which return an empty string on failure.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows;
using Microsoft.SharePoint.Client;
using System.Security;
using System.IO;
using System.Xml;
using Newtonsoft.Json.Linq;
using System.Web;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Threading.Tasks;
using PluginContract;
using System.Collections.ObjectModel;
using Port = System.Net.IPEndPoint;
using Path = System.IO.Path;
using Newtonsoft.Json;

namespace SharePointPlugin
{
    public partial class Plugin : PluginContract.IPluginCA
    {
        #region Attributes

        /// <summary>
        /// Static, so each new Plugin instance replaces the configuration opened by the previous
        /// one. It is the executable configuration for this assembly's own file, and
        /// loginUsingCredentials reads the UserName and Password app settings from it when no
        /// credentials are passed.
        /// </summary>
        internal static Configuration appConfig = null;
        public static String iconPath;
        public static string cookieStorePath = null;

        //Private members for login Info
        private static string sessionCookie = string.Empty;
        private static string yamtrackCookie = string.Empty;
        /// <summary>
        /// Shared by every Plugin instance. SetCookieContainer and Login replace it with a new
        /// container rather than adding to it, so cookies from an earlier login are dropped. The
        /// TestPluginCookie handler attaches it to each CSOM request, and the raw HTTP helpers
        /// attach it only when AddCookies is true. The argument 2 is only the initial capacity; the
        /// replacement containers use the default capacity.
        /// </summary>
        private static CookieContainer m_cookieContainer = new CookieContainer(2);
        /// <summary>
        /// Per instance and created on first use of Context, so every SharePoint call on one Plugin
        /// shares one client context and its pending-request state.
        /// </summary>
        private ClientContext m_context = null;
        /// <summary>
        /// Static cache of the whole mapping list, filled by GetAllProductLibraryMapping.
        /// DownloadSharePointIcon reads only this cache and returns false without any request while
        /// it is still null, so the mapping must be loaded first.
        /// </summary>
        private static ListItemCollection mappingListItems = null;
        /// <summary>
        /// Creates the context from PluginConfigManager.siteUrl on first access and reuses it
        /// afterwards, so a site URL changed later does not affect a context that already exists.
        /// </summary>
        public ClientContext Context
        {
            get
            {
                if (m_context == null)
                {

                    m_context = new ClientContext(PluginConfigManager.siteUrl);
                }
                return m_context;
            }
        }
        #endregion

        #region  Constructor
        /// <summary>
        /// Opens the configuration and initializes PluginDB on every construction. Any failure is
        /// logged and swallowed so construction always succeeds; appConfig then keeps its previous
        /// value, which is null if no earlier instance opened it.
        /// </summary>
        public Plugin()
        {
            try
            {
                appConfig = ConfigurationManager.OpenExeConfiguration(Assembly.GetExecutingAssembly().Location);
                PluginDB.Initialize();
            }
            catch (Exception exc)
            {
                Logger.Error("Failed in Plugin constructor", exc);
            }
        }
        #endregion

        /// <summary>
        /// Initializing the SharePoint Plugin when structure module is initialized
        /// set the initialization parameters
        /// </summary>
        /// <param name="pluginConfigurations"></param>
        public void Initialize(List<KeyValuePair<string, string>> pluginConfigurations)
        {
            Logger.info("============================ SharePoint initialized ================================");
            // Runs before orgData and orgSocialChannelName are read on the next lines, since those
            // values come from the settings handed over here.
            PluginConfigManager.initConfigData(pluginConfigurations);
            OrgData = PluginConfigManager.orgData;
            OrgSocialChannel = PluginConfigManager.orgSocialChannelName;


        }

        /// <summary>
        /// Set cookie container for the future search. The cookie will be store in the container,
        /// and this set function will be called every time we want to search. Get the PlugInCookie 
        /// from cookieContainer and pass it back to the structure module for future search.
        /// </summary>
        /// <returns></returns>
        public bool SetCookieContainer()
        {
            // Returns false both when no cookies come back and when any step throws. A true result
            // means the shared container and PluginCookie now hold the extracted cookies.
            try
            {
                Logger.info("In SetCookieContainer method of Plugin");
                CookieCollection cookieCollection = ClaimsWebAuth.ExtractAuthCookiesFromUrl(PluginConfigManager.siteUrl);

                if (cookieCollection != null)
                {
                    // A fresh container is built before PluginCookie is read, so if the next line
                    // throws the method returns false and leaves this empty container in place of
                    // the old one.
                    m_cookieContainer = new CookieContainer();
                    // The collection indexer returns the cookie named FedAuth, and Cookie.ToString
                    // gives its "name=value" form. If no such cookie is present the indexer yields
                    // null, ToString throws, and the catch below returns false.
                    PluginCookie = cookieCollection["FedAuth"].ToString();
                    foreach (Cookie cookie in cookieCollection)
                    {
                        Logger.info("SetCookieContainer method: Cookie in cookieCollection: " + cookie?.Name);
                        m_cookieContainer.Add(cookie);
                    }
                }
                else
                {
                    Logger.info("cookieCollection is null in SetCookieContainer method of Plugin");
                    return false;
                }
            }
            catch (Exception exc)
            {
                Logger.Error("Failed in SetCookieContainer method of Plugin", exc);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Test the cookie to check if it is expired or not. If it is expired, then pop up the login window
        /// </summary>
        /// <returns></returns>
        public bool TestPluginCookie()
        {
            // Probes the current cookies with a real request. Only a WebException counts as an
            // expired or rejected cookie and yields false; an exception of any other type is not
            // caught here and reaches the caller.
            try
            {
                Logger.info("In TestPluginCookie method of Plugin");


                // Configure the CookieContainer via an event handler. Notice that
                // the configuration occurs imediately before the request is made and
                // not as the event is added. Another key point is the that the same
                // CookieContainer instance may be used to authenticate more than
                // one request by either shaing instances or using the singleton pattern.
                Context.ExecutingWebRequest += (sender, e) =>
                {
                    // Runs at request time, not when the handler is added, so it picks up
                    // whichever container the static field holds at that moment, including one
                    // replaced by a later Login. Each call to TestPluginCookie adds one more
                    // handler to the same context event; all of them assign the same field.
                    e.WebRequestExecutor.WebRequest.CookieContainer = m_cookieContainer;
                };
                // Get the web host
                Context.ExecuteQuery();
            }
            catch (WebException exc)
            {
                Logger.Error("Exception in testCookie method (Relogin will start now)", exc);
                return false;
            }
            Logger.info("TestCookie done successfully returning true");
            return true;
        }


        /// <summary>
        /// Authenticating the SharePoint Plugin and storing the cookie in plugin.
        /// </summary>
        /// <returns></returns>
        public bool Login()
        {
            try
            {
                // When a login window is already showing, no second interactive login is started
                // and the method returns false.
                if (!DisplayLoginForm.IsLoginWindowOpen())
                {
                    Logger.info("In Login method of Plugin");
                    // The returned cookie collection is handled the same way as in
                    // SetCookieContainer: null means failure, otherwise it replaces the shared
                    // container and PluginCookie takes the FedAuth cookie in "name=value" form.
                    CookieCollection cookieCollection = ClaimClientContext.GetAuthenticatedContext(PluginConfigManager.siteUrl);
                    if (cookieCollection != null)
                    {
                        m_cookieContainer = new CookieContainer();
                        PluginCookie = cookieCollection["FedAuth"].ToString();
                        foreach (Cookie cookie in cookieCollection)
                        {
                            m_cookieContainer.Add(cookie);
                        }
                    }
                    else
                        return false;
                } // end of if (!DisplayLoginForm.IsLoginWindowOpen())
                else
                    return false;
            }
            catch (Exception exc)
            {
                Logger.Error("Login failed in Login method of Plugin", exc);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Starts an OAuth sign-in with response_type=token against yammerUrl + "/dialog/oauth",
        /// passing the configured client ID and redirect URL as query values. Once Show returns,
        /// the window's accessToken is copied into PluginConfigManager.accessToken, where every
        /// Yammer call reads it. With either setting empty, or a login window already open, nothing
        /// is shown and the stored token is left untouched; errors are only logged.
        /// </summary>
        public void LoginForYammer()
        {
            try
            {
                if (string.IsNullOrEmpty(PluginConfigManager.yammerClientID) || string.IsNullOrEmpty(PluginConfigManager.yammerRedirectUrl))
                {
                    Logger.info("Yammer clinetID or YammerRedirectUrl is null");
                }
                else
                {
                    if (!DisplayLoginForm.IsLoginWindowOpen())
                    {
                        Logger.info("In YammerLogin method of Plugin");
                        YammerAuthentication yammerAuthentication = new YammerAuthentication();
                        string yammerUrl = PluginConfigManager.yammerUrl + "/dialog/oauth?client_id=" + PluginConfigManager.yammerClientID +
                               "&redirect_uri=" + PluginConfigManager.yammerRedirectUrl + "&response_type=token";
                        yammerAuthentication.Show(yammerUrl);
                        PluginConfigManager.accessToken = yammerAuthentication.accessToken;
                    }
                }
            }
            catch (Exception exc)
            {
                Logger.Error("Failed in LoginForYammer", exc);
            }

        }

        public void Login(string username, string password)
        {
        }


        /// <summary>
        /// Authenticating the SharePoint Plugin manually and storing the cookie in plugin.
        /// </summary>
        /// <param name="username"></param>
        /// <param name="password"></param>
        private void loginUsingCredentials(string username, string password)
        {
            try
            {
                // If either value is null, both are replaced from app settings, so a non-null
                // value passed for the other one is discarded.
                if (username == null || password == null)
                {
                    username = appConfig.AppSettings.Settings["UserName"].Value;
                    password = appConfig.AppSettings.Settings["Password"].Value;
                }


                Logger.info("In Login method of SharePointPlugin");
                System.Security.SecureString pw = new System.Security.SecureString();
                Context.AuthenticationMode = ClientAuthenticationMode.Anonymous;

                // SharePointOnlineCredentials takes the password as a SecureString, so the plain
                // string is copied into one character by character.
                foreach (char c in password.ToCharArray())
                    pw.AppendChar(c);
                SharePointOnlineCredentials credentials = new SharePointOnlineCredentials(username, pw);
                Uri uri = new Uri(PluginConfigManager.siteUrl);
                // PluginCookie receives the authentication cookie string that the credentials
                // object produces for the site URI, the same property the interactive logins fill
                // from FedAuth.
                PluginCookie = credentials.GetAuthenticationCookie(uri);
                Context.Credentials = credentials;
                // Sends the first request with the new credentials. Failures are logged and
                // swallowed, so the caller gets no signal whether login worked.
                Context.ExecuteQuery();

                Logger.info("Successfully Logged in");
                Logger.info("Current Session cookie obtained");
            }
            catch (Exception exc)
            {
                Logger.Error("Failed in loginUsingCredentials method of SharePointPlugin", exc);
            }
        }

        /// <summary>
        /// Downloads the icon file for SharePoint 
        /// </summary>
        /// <param name="iconPath">path of the icon file</param>
        /// <returns>true if icon file downloaded successfullt, else false</returns>
        public bool DownloadSharePointIcon(string iconPath)
        {
            // Stays false unless at least one attachment is written to iconPath.
            bool res = false;
            try
            {
                if (mappingListItems != null)
                {
                    Logger.info("In DownloadSharePointIcon method");
                    foreach (ListItem item in mappingListItems)
                    {
                        // Picks mapping rows that have attachments and whose asset library value
                        // is "icon"; both comparisons are case-insensitive because the values are
                        // lower-cased before comparing.
                        if ((item["Attachments"]).ToString().ToLower().Equals("true") && (item[PluginConfigManager.assetLibrary]).ToString().ToLower().Equals("icon"))
                        {
                            // Builds the attachment folder of the row as domainUrl + fileDirectory
                            // value + "/Attachments/" + row ID; for a row with ID 7 the path ends
                            // in "/Attachments/7".
                            Folder icon = Context.Web.GetFolderByServerRelativeUrl(PluginConfigManager.domainUrl + (item[PluginConfigManager.fileDirectory])?.ToString() + "/"+ "Attachments/" + (item["ID"]).ToString());
                            Context.Load(icon);
                            Context.Load(icon.Files);
                            Context.ExecuteQuery();
                            // Only the first file of the folder is used. The outer loop keeps
                            // going, so a later matching row overwrites the same icon file.
                            if (icon.Files != null && icon.Files.Count >= 1)
                            {
                                // OpenBinaryDirect does not run while the context still has queued
                                // requests, so anything pending is executed first.
                                if (Context.HasPendingRequest)
                                    Context.ExecuteQuery();
                                FileInformation fileInfo = Microsoft.SharePoint.Client.File.OpenBinaryDirect(Context, icon.Files[0].ServerRelativeUrl);
                                // File.Create truncates an existing file at iconPath, so the
                                // previous icon is replaced rather than appended to.
                                using (var fileStream = System.IO.File.Create(iconPath))
                                {
                                    fileInfo.Stream.CopyTo(fileStream);
                                    res = true;
                                    Logger.info("SharePoint icon file created successfully");
                                }

                                
                            }

                        }
                    }
                }                          
            }
            catch (Exception exc)
            {
                Logger.Error("Failed in DownloadSharePointIcon method", exc);
            }
           return res;
        }

        /// <summary>
        /// Returns the product library mapping table values
        /// </summary>
        /// <returns>list of product library mapping values</returns>
        public List<ProductLibraryMapping> GetAllProductLibraryMapping()
        {
            // Returns the entries collected so far even when something fails, so an error yields a
            // shorter or empty list rather than an exception.
            Logger.info("In GetAllProductLibraryMapping method of Plugin");
            List<ProductLibraryMapping> productLibraryMapping = new List<ProductLibraryMapping>();           
            try
            {

                List list = Context.Web.Lists.GetByTitle(PluginConfigManager.sharePointListName);
                Logger.info("SharePoint List Name : " + PluginConfigManager.sharePointListName);
                CamlQuery query = new CamlQuery();
                // An empty View element applies no Where filter, so every item the list returns
                // for it is loaded.
                query.ViewXml = "<View></View>";
                // Stored in the static cache before the query runs; DownloadSharePointIcon later
                // iterates these same loaded items.
                mappingListItems = list.GetItems(query);
                Context.Load(mappingListItems);
                Logger.info("Executing method to get all Product Library Mapping.");
                Context.ExecuteQuery();
                Logger.info("AL:Done with Execute method of Product Library Mapping.");
                Logger.info("Writing Product Library Mapping data Started..");
                if (mappingListItems != null)
                {
                    Logger.info("items returned from mapping table Count : " + mappingListItems.Count.ToString());
                    foreach (ListItem item in mappingListItems)
                    {
                        ProductLibraryMapping mappingDetails = new ProductLibraryMapping();
                        try
                        {
                            // Logs the field names of each row for diagnosis; a failure here is
                            // caught on its own so the row is still processed.
                            foreach(var key in item.FieldValues.Keys.ToList())
                            {
                                Logger.info("Field Key Name for Library Mapping : " + key);
                            }
                        }
                        catch (Exception exc)
                        {
                            Logger.Error("Error while getting keys of items", exc);
                        }
                        // A missing field and a null value both give an empty product, and such
                        // rows are skipped below.
                        string product = item.FieldValues.ContainsKey(PluginConfigManager.bentley_Product) ? item[PluginConfigManager.bentley_Product] != null ? (item[PluginConfigManager.bentley_Product]).ToString() : "" : "";
                        Logger.info("product returned: " + product);
                        if (!string.IsNullOrEmpty(product))
                        {
                           
                                // The product value is split on every underscore: "1001_Widget"
                                // gives ID "1001" and name "Widget", while "1001_Big_Widget" gives
                                // name "Big" only. A value without an underscore throws on the
                                // index below, and the outer catch then ends the whole loop,
                                // returning only the rows added before it.
                                string[] productIdName = product.Split('_');
                                mappingDetails.ProductID = productIdName[0];
                                mappingDetails.ProductName = productIdName[1];
                            mappingDetails.LibraryName = item.FieldValues.ContainsKey(PluginConfigManager.assetLibrary) ? item[PluginConfigManager.assetLibrary] != null ? (item[PluginConfigManager.assetLibrary]).ToString() : "" : "";
                            // Every entry carries the single configured library type, not a
                            // per-row value.
                            mappingDetails.LibraryType = PluginConfigManager.libraryType;
                            Logger.info("Product ID :" + mappingDetails.ProductID);
                            Logger.info("Product Name :" + mappingDetails.ProductName);
                            Logger.info("Asset Library Name :" + mappingDetails.LibraryName);
                            Logger.info("Asset Library Type :" + mappingDetails.LibraryType);
                            productLibraryMapping.Add(mappingDetails);
                            
                            
                        }
                    }
                }
                else
                {
                    Logger.info("Library mapping return null items");
                }
			}
			catch (Exception exc)
			{
				Logger.Error("Failed to Get Product Library Mapping data.", exc);
			}
			return productLibraryMapping;
		}

        /// <summary>
        /// Downloads the uploaded Yammer file with ID yammerFileID as CSV text and parses each line
        /// as "productID_productName,groupID". For the line "1001_Widget, 555" the entry gets group
        /// "555", ID "1001" and name "Widget", and if "1001" equals productID,
        /// PluginConfigManager.groupId becomes "555", which getYammerData later reads. When several
        /// lines match, the last one wins.
        /// </summary>
        public List<YammerGroupProductMapping> GetYammerGroupProductMapping(string productID)
        {
            Logger.info("In GetYammerGroupProductMapping method of Plugin");
            List<YammerGroupProductMapping> yammerGroupProductMapping = new List<YammerGroupProductMapping>();
            try
            {
                string yammerFileApiUrl = PluginConfigManager.yammerUrl + "/api/v1/uploaded_files/" + PluginConfigManager.yammerFileID + "/download";
                string filecontent = MakeGetRequest(yammerFileApiUrl, PluginConfigManager.accessToken);
                if (!string.IsNullOrEmpty(filecontent))
                {
                    // Removing carriage returns lets files with CRLF or LF line endings split the
                    // same way.
                    string[] lines = filecontent.Replace("\r", "").Split('\n');
                    foreach (string line in lines)
                    {
                        // A malformed line, such as an empty trailing line with no comma, throws
                        // on the index access and is logged and skipped without stopping the other
                        // lines.
                        try
                        {
                            YammerGroupProductMapping ygMapping = new YammerGroupProductMapping();
                            string currLine = line.Trim();
                            string[] values = currLine.Split(',');
                            ygMapping.YammerGroupID = values[1].Trim();
                            string[] productValue = values[0].Split('_');
                            ygMapping.ProductID = productValue[0].Trim();
                            ygMapping.ProductName = productValue[1].Trim();
                            if (ygMapping.ProductID.Equals(productID))
                                PluginConfigManager.groupId = ygMapping.YammerGroupID;
                            yammerGroupProductMapping.Add(ygMapping);
                        }
                        catch (Exception exc)
                        {
                            Logger.Error("Failed in foreach loop of GetYammerGroupProductMapping", exc);
                        }
                    }
                }
                else
                {
                    Logger.info("Yammer file content is null or empty");
                }
            }
            catch (Exception exc)
            {
                Logger.Error("Failed in GetYammerGroupProductMapping", exc);
            }
            return yammerGroupProductMapping;
        }

        /// <summary>
        /// function to GetRootFolderList.
        /// </summary>        
        public List<CAProperties> GetRootFolderList(string libraryName, string generation, string releaseLabel)
        {
            Logger.info("In GetRootFolderList method of Plugin");
            // Compares the configured type with the enum member names; any other value returns
            // null rather than an empty list.
            if (PluginConfigManager.libraryType.Equals(LibraryTypes.DocumentLibrary.ToString()))
                return GetDocumentLibraryRootFoldersList(libraryName, generation,releaseLabel);
            else if (PluginConfigManager.libraryType.Equals(LibraryTypes.AssetLibrary.ToString()))
                return GetAssetLibraryRootFoldersList(libraryName, generation, releaseLabel);
            else
                return null;
        }

        /// <summary>
        /// Always uses the asset library variant, whatever library type is configured.
        /// </summary>
        public List<CAProperties> GetRootFolderList(string libraryName)
        {
            Logger.info("In GetRootFolderList method of Plugin for Library " + libraryName);
            return GetAssetLibraryRootFoldersList(libraryName);
        }

        /// <summary>
        /// Converts a product release label into the label used on the SharePoint side, keyed on
        /// two generation strings. Any label containing "Base" maps to "Base". Otherwise the second
        /// space-separated word is used: "Release 3" becomes "SS3" under the first generation and
        /// "Update 3" under the second. An empty label or an unrecognised generation gives an empty
        /// string, and a label with no second word throws, is logged, and also gives an empty
        /// string.
        /// </summary>
        private string getSharePointReleaseLabel(string generation, string productReleaseLabel)
        {
            string releaselabel = string.Empty;
            try
            {
                
                if (!string.IsNullOrEmpty(productReleaseLabel))
                {
                    if (generation.Equals("V8i"))
                    {
                        if (productReleaseLabel.Contains("Base"))
                            releaselabel = "Base";
                        else
                            releaselabel = "SS" + productReleaseLabel.Split(' ')[1];
                    }
                    else if (generation.Equals("CONNECT Edition"))
                    {
                        if (productReleaseLabel.Contains("Base"))
                            releaselabel = "Base";
                        else
                            releaselabel = "Update " + productReleaseLabel.Split(' ')[1];
                    }
                }
            }
            catch (Exception exc)
            {
                Logger.Error("Failed in getSharePointReleaseLabel method of plugin", exc);
            }
            Logger.info("In GetSharePointReleaseLabel method of Plugin and generated releaseLabel is:" + releaselabel);
            return releaselabel;
        }

        public List<string> getProductFolder(string productId)
        {
            List<string> listFolderPath = new List<string>();
            try
            {
                
                CamlQuery query = new CamlQuery();
              // The configured field name is inserted without quotes, so for the XML to be valid
              // the configured value must carry its own attribute quotes. SecurityElement.Escape
              // turns XML special characters in productId into entities so they cannot change the
              // query structure.
              query.ViewXml = "<View><Query><Where><Eq><FieldRef Name=" + PluginConfigManager.fieldProductId +
            "/><Value Type='Number'>" + SecurityElement.Escape(productId) + "</Value></Eq></Where></Query></View>";
                // Always queries the list titled "Documents", regardless of the configured list
                // name, and collects the relative URL field of each matching item.
                List list = Context.Web.Lists.GetByTitle("Documents");
                ListItemCollection items = list.GetItems(query);
                Context.Load(items);
                Context.ExecuteQuery();
                foreach (var item in items)
                {
                    listFolderPath.Add((item[PluginConfigManager.relativeUrl]).ToString());
                }              
            }            
            catch (Exception exc)
            {
                Logger.Error("Failed to get Product folder", exc);
            }
            return listFolderPath;
        }

        /// <summary>
        /// Creates modules list
        /// </summary>
        /// <param name="libraryName">library name</param>
        /// <param name="serverRelativeUrl">server relative url</param>
        /// <param name="rootFolderId">root fodler id</param>
        /// <returns>modules list</returns>
        public List<CAProperties> GetModulesList(string libraryName,string serverRelativeUrl,string rootFolderId)
        {
            Logger.info("In GetModulesList method of Plugin");
            // Same dispatch as GetRootFolderList: an unrecognised library type returns null.
            if (PluginConfigManager.libraryType.Equals(LibraryTypes.DocumentLibrary.ToString()))
                return GetDocumentLibraryModulesList(libraryName,serverRelativeUrl,rootFolderId);
            else if (PluginConfigManager.libraryType.Equals(LibraryTypes.AssetLibrary.ToString()))
                return GetAssetLibraryModulesList(libraryName,serverRelativeUrl,rootFolderId);
            else
                return null;
        }

        public List<TreeItem> getFolderData(Window ownerWindow, string libraryName, string title, string serverRelativeUrl, string rootFolderId)
        {
            List<TreeItem> folderData = new List<TreeItem>();
            try
            {
                // Unlike GetRootFolderList and GetModulesList, an unrecognised library type here
                // gives an empty list, not null.
                if (PluginConfigManager.libraryType.Equals(LibraryTypes.DocumentLibrary.ToString()))
                    folderData = getDLFolderData(ownerWindow,libraryName,title,serverRelativeUrl,rootFolderId);
                else if (PluginConfigManager.libraryType.Equals(LibraryTypes.AssetLibrary.ToString()))
                    folderData = getALFolderData(ownerWindow,libraryName,title,serverRelativeUrl,rootFolderId);
            }
            catch (Exception exc)
            {
                Logger.Error("Failed in getFolderData", exc);
            }
            return folderData;
        }

        /// <summary>
        /// Builds the complete document library tree
        /// </summary>
        /// <param name="ownerWindow">Window</param>
        /// <param name="libraryName">Library Name</param>
        /// <param name="title">Library Title</param>
        /// <param name="serverRelativeUrl">server relative url</param>
        /// <param name="rootFolderId">root folder id</param>
        /// <returns></returns>
        private List<TreeItem> getDLFolderData(Window ownerWindow, string libraryName, string title, 
            string serverRelativeUrl, string rootFolderId)
        {
            List<TreeItem> treeViewItems = new List<TreeItem>();
            try
            {
              
                // createDLTreeViewAsync runs synchronously and returns a plain list, so no
                // awaiting is needed; it also catches its own errors.
                treeViewItems = createDLTreeViewAsync(serverRelativeUrl, libraryName,rootFolderId);
            }
            catch (Exception exc)
            {
                Logger.Error("Failed in getDLFolderData", exc);
            }
            return treeViewItems;
        }

        /// <summary>
        /// Builds the complete asset library tree
        /// </summary>
        /// <param name="ownerWindow">Window</param>
        /// <param name="libraryName">Library Name</param>
        /// <param name="title">Library Title</param>
        /// <param name="serverRelativeUrl">server relative url</param>
        /// <param name="rootFolderId">root folder id</param>
        /// <returns></returns>
        private List<TreeItem> getALFolderData(Window ownerWindow, string libraryName, string title,
    string serverRelativeUrl, string rootFolderId)
        {
            List<TreeItem> treeViewItems = new List<TreeItem>();
            try
            {

                // Same as the document library wrapper, but uses the asset library tree builder,
                // which filters and reorders items.
                treeViewItems = createALTreeViewAsync(serverRelativeUrl, libraryName, rootFolderId);
            }
            catch (Exception exc)
            {
                Logger.Error("Failed in getALFolderData", exc);
            }
            return treeViewItems;
        }

        /// <summary>
        /// Runs one query on a thread-pool task and returns the collection once the task finishes.
        /// The CAML filter FSObjType = 1 selects folders only, and without a RecursiveAll scope
        /// only the folders directly under serverRelativeUrl come back. The list title is fixed
        /// here, and exceptions are logged inside the task, so a failure returns an empty or
        /// partial collection.
        /// </summary>
        private async Task<ObservableCollection<TreeItem>> GetTreeStructure(string serverRelativeUrl, string rootFolderId)
        {
            ObservableCollection<TreeItem> treeItems = new ObservableCollection<TreeItem>();
            await Task.Run(() =>
            {
                Logger.info("In GetTreeStructure");

                try
                {
                    CamlQuery query = new CamlQuery();
                    query.ViewXml = "<View><Query><Where><Eq><FieldRef Name='FSObjType'/><Value Type='Integer'>1</Value></Eq></Where></Query></View>";
                    query.FolderServerRelativeUrl = serverRelativeUrl;
                    List list = Context.Web.Lists.GetByTitle("MicroStationAssetLibrary");
                    ListItemCollection items = list.GetItems(query);
                    Context.Load(items);
                    Context.ExecuteQuery();

                    foreach (var item in items)
                    {
                        Logger.info("File Type: " + item.FileSystemObjectType.ToString());

                        TreeItem treeData = new TreeItem();
                        //Get Matching column for Title. If MetaData then Title, else take from FileLeafRef.				      
                        treeData.Title = item[PluginConfigManager.title] != null ? (item[PluginConfigManager.title]).ToString() : (item[PluginConfigManager.fileLeafRef]).ToString();
                        Logger.info("File Name: " + treeData.Title);
                        treeData.UniqueId = item[PluginConfigManager.uniqueId] != null ? (item[PluginConfigManager.uniqueId]).ToString() : null;
                        Logger.info("Unique ID: " + treeData.UniqueId);
                        treeData.Description = item[PluginConfigManager.moduleDescription] != null ? (item[PluginConfigManager.moduleDescription]).ToString() : null;
                        Logger.info("Description : " + treeData.Description);
                        treeItems.Add(treeData);
                    }
                }
                catch (Exception exc)
                {
                    Logger.Error("Failed in GetTreeStructure", exc);
                }

            });
            return treeItems;
        }

        /// <summary>
        /// Loads every item under serverRelativeUrl, at all depths, into a flat list and keeps only
        /// folders and supported files. It then sorts by SortOrder, lifts video files over their
        /// parent folder, and nests the result under rootFolderId with FillTreeRecursively. Any
        /// exception is logged and returns the list built so far, which is empty unless nesting had
        /// finished.
        /// </summary>
        public List<TreeItem> createALTreeViewAsync(string serverRelativeUrl, string libraryName,string rootFolderId)
        {
            List<TreeItem> treeViewItems = new List<TreeItem>();
            Logger.info("In CreateTreeView method of plugin");
            Logger.info("ServerRelativeUrl: " + serverRelativeUrl);
            Logger.info("Root Folder Id: " + rootFolderId);
          
            try
            {
                List<TreeItem> treeItems = new List<TreeItem>();
                CamlQuery query = new CamlQuery();
                // RecursiveAll returns files and folders from all levels, ordered by ascending
                // item ID.
                query.ViewXml = "<View Scope='RecursiveAll'><OrderBy><FieldRef Name='ID' Ascending='TRUE'/></OrderBy></View>";
                query.FolderServerRelativeUrl = serverRelativeUrl;
                List list = Context.Web.Lists.GetByTitle(libraryName);
                ListItemCollection items = list.GetItems(query);
                Context.Load(items);
                Context.ExecuteQuery();
                Logger.info("Done with Execute method of getFolderData");
                Logger.info("Writing Folder data Started..");
                foreach (var item in items)
                {

                    // Prefers the Title column and falls back to the file leaf name when Title is
                    // null.
                    string fileName = item[PluginConfigManager.title] != null ? (item[PluginConfigManager.title]).ToString() : (item[PluginConfigManager.fileLeafRef]).ToString();
                    var fileTypeObj = item[PluginConfigManager.fileType];
                    string fileType = (fileTypeObj != null) ? fileTypeObj.ToString() : string.Empty;
                    // These two folders are dropped. Their contents still enter the flat list, but
                    // their parent ID then matches no kept item, so FillTreeRecursively never
                    // reaches them.
                    if (fileName == "Additional Content" || fileName == "Preview Images")
                        continue;

                    Logger.info("File Name: " + fileName);
                    Logger.info("File System Type: " + item.FileSystemObjectType.ToString());
                    TreeItem treeData = new TreeItem();
                    treeData.Title = fileName;
                    // Only file items that have both a relative URL and a directory get a URL.
                    // Items that are neither such files nor folders keep a null Type.
                    if (item.FileSystemObjectType.ToString() == "File" &&
                            item[PluginConfigManager.relativeUrl] != null && item[PluginConfigManager.fileDirectory] != null)
                    {
                        treeData.Type = item.FieldValues.ContainsKey(PluginConfigManager.fileType) ? item[PluginConfigManager.fileType] != null     
                                        ? (item[PluginConfigManager.fileType]).ToString() : "file" : "file";
                        Logger.info("File Type: " + treeData.Type);
                        // The URL depends on the file type: supported document types use the
                        // server redirect URL, supported video types use domainUrl plus the
                        // relative URL, "url" items read their link from MetaInfo, and any other
                        // type is skipped entirely with continue.
                        if (PluginConfigManager.SharePointSupportedDoc.Any(i => i.Equals(treeData.Type)))
                            treeData.Url = item.FieldValues.ContainsKey(PluginConfigManager.serverRedirectUrl) ? (item[PluginConfigManager.serverRedirectUrl]).ToString() : "";
                        else if (PluginConfigManager.SharePointSupportedVideo.Any(i => i.Equals(treeData.Type)))
                            treeData.Url = PluginConfigManager.domainUrl + (item.FieldValues.ContainsKey(PluginConfigManager.relativeUrl) ? (item[PluginConfigManager.relativeUrl]).ToString() : "");
                        else if (treeData.Type == "url")
                        {
                            // MetaInfo holds property lines; the one containing "vti_shortcuturl"
                            // carries the link after its first '|'. For the line
                            // "vti_shortcuturl:SW|target" the URL becomes "target". When no such
                            // line exists the item is skipped.
                            var data = item.FieldValues.ContainsKey("MetaInfo") ? (item["MetaInfo"]) != null ? (item["MetaInfo"]).ToString() : "" : "";
                            
                            string[] resArray = data.Split(new string[] { "\n", "\r" }, StringSplitOptions.None);

                            if (resArray != null)
                            {
                                string uri = resArray.ToList().Find(item1 => item1.Contains("vti_shortcuturl"));
                                if (!String.IsNullOrEmpty(uri))
                                {
                                    data = uri.Split(new char[] { '|' })[1].ToString();
                                }
                                else
                                {
                                    Logger.info("Hyperlink: skipped");
                                    continue;
                                }
                            }

                            treeData.Url = data;
                        }

                        else
                            continue;

                        // The URL is also copied into the nested data object, which
                        // FillTreeRecursively carries over to the output items.
                        treeData.data.Url = treeData.Url;
                        Logger.info("File Url: " + treeData.Url);
                    }
                    else if (item.FileSystemObjectType.ToString() == "Folder")
                        treeData.Type = "folder";

                    treeData.UniqueId = item[PluginConfigManager.uniqueId] != null ? (item[PluginConfigManager.uniqueId]).ToString() : null;
                    // A missing or empty sort order becomes "999", so such items sort after items
                    // with smaller explicit values.
                    treeData.SortOrder = item.FieldValues.ContainsKey(PluginConfigManager.sortOrder) ?
                        item[PluginConfigManager.sortOrder] != null
                            && !string.IsNullOrEmpty((item[PluginConfigManager.sortOrder]).ToString())
                        ? (item[PluginConfigManager.sortOrder]).ToString() : "999" : "999";
                    Logger.info("Unique ID: " + treeData.UniqueId);
                    treeData.Description = item[PluginConfigManager.moduleDescription] != null ? (item[PluginConfigManager.moduleDescription]).ToString() : string.Empty;
                    treeData.data.Description = treeData.Description;
                    Logger.info("Description : " + treeData.Description);
                    treeData.ParentLink = serverRelativeUrl;
                    Logger.info("ParentLink: " + treeData.ParentLink);
                    treeData.LibraryName = libraryName;
                    Logger.info("LibraryName: " + treeData.LibraryName);
                    // Parent IDs are lower-cased and stripped of braces, so "{AB12-...}" becomes
                    // "ab12-...". FillTreeRecursively compares them with UniqueId and rootFolderId
                    // using a case-sensitive Equals, so those must be in the same form.
                    string parentId = item[PluginConfigManager.parentUniqueId] != null ? (item[PluginConfigManager.parentUniqueId]).ToString().ToLower() : "";
                    treeData.ParentUniqueId = (parentId.Trim('{')).Trim('}');
                    Logger.info("Parent Unique Id: " + parentId);
                    parentId = parentId.Replace("{", string.Empty).Replace("}", string.Empty);
                    Logger.info("Searching for Parent.");
                    treeItems.Add(treeData);
                }
                if (treeItems != null && treeItems.Count > 0)
                {
                    // Sort orders are compared as numbers, so "10" follows "9" and "2.5" falls
                    // between "2" and "3". List.Sort is not stable, so items with equal sort
                    // orders need not keep the ID order of the query.
                    treeItems.Sort((a, b) => float.Parse(a.SortOrder).CompareTo(float.Parse(b.SortOrder)));

                    List<string> removeitems = new List<string>();
                    // Each mp4 or wmv file whose parent is in the list is moved up to its
                    // grandparent, and the parent is marked for removal. For folder F under R
                    // holding video V, V gets parent R and F is removed, so V appears where F was.
                    // Other children of F then have no parent in the list and drop out of the
                    // tree.
                    foreach (var mp4item in treeItems.FindAll(f => f.Type.Equals("mp4") || f.Type.Equals("wmv")))
                    {
                        TreeItem item = treeItems.Find(i => i.UniqueId == mp4item.ParentUniqueId);
                        if (item == null)
                            continue;
                        removeitems.Add(item.UniqueId);
                        mp4item.ParentUniqueId = item.ParentUniqueId;
                    }
                    // The removal also drops every wmv item, but only when at least one parent was
                    // marked; otherwise wmv items stay.
                    if (removeitems.Count > 0)
                        treeItems.RemoveAll(t => removeitems.Contains(t.UniqueId) || t.Type.Equals("wmv"));
                    treeViewItems = FillTreeRecursively(treeItems, rootFolderId);
                }
            }
            catch (Exception exc)
            {
                Logger.Error("In getFolderData of SharePointPlugin : Failed to Get Folder Data.", exc);
            }
            return treeViewItems;
        }
        /// <summary>
        /// Fills tree recursively
        /// </summary>
        /// <param name="treeItems">list of treeitems</param>
        /// <param name="rootFolderId">root folder id</param>
        /// <returns></returns>
        public static List<TreeItem> FillTreeRecursively(List<TreeItem> treeItems,string rootFolderId)
        {
            // Collects the items whose parent ID equals rootFolderId and copies each into a new
            // TreeItem whose children come from a recursive call with that item's UniqueId.
            // Siblings keep their input order, so the sort done earlier carries into every level.
            // Each level scans the whole flat list once per call, and items whose parent chain
            // never reaches rootFolderId do not appear.
            List<TreeItem> treeMenu = new List<TreeItem>();
            foreach (var item in treeItems.Where(x => x.ParentUniqueId.Equals(rootFolderId)))
            {
                treeMenu.Add(new TreeItem()
                {
                    Title = item.Title,
                    Url = item.Url,
                    data = item.data,
                    Type = item.Type,
                    UniqueId = item.UniqueId,
                    SortOrder = item.SortOrder,
                    Description = item.Description,
                    ParentLink = item.ParentLink,
                    LibraryName = item.LibraryName,
                    ParentUniqueId = item.ParentUniqueId,
                    children = FillTreeRecursively(treeItems, item.UniqueId),
                });
            }

            return treeMenu;
        }

        /// <summary>
        /// Builds the tree in a single pass over items ordered by ID. An item whose normalized
        /// parent ID equals rootFolderId becomes top-level; otherwise it is attached to the first
        /// matching parent found among the top-level items and their descendants. An item whose
        /// parent has not been placed yet, or lies outside the tree, is not added. Unlike the asset
        /// library builder, no types are filtered and no reordering is done.
        /// </summary>
        public List<TreeItem> createDLTreeViewAsync(string serverRelativeUrl, string libraryName, string rootFolderId)
        {
            List<TreeItem> treeViewItems = new List<TreeItem>();
            Logger.info("In CreateTreeView method of plugin");
            Logger.info("ServerRelativeUrl: " + serverRelativeUrl);
            Logger.info("Root Folder Id: " + rootFolderId);

            try
            {
                CamlQuery query = new CamlQuery();
                query.ViewXml = "<View Scope='RecursiveAll'><OrderBy><FieldRef Name='ID' Ascending='TRUE'/></OrderBy></View>";
                query.FolderServerRelativeUrl = serverRelativeUrl;
                List list = Context.Web.Lists.GetByTitle(libraryName);
                ListItemCollection items = list.GetItems(query);
                Context.Load(items);
                Context.ExecuteQuery();
                Logger.info("Done with Execute method of getFolderData");
                Logger.info("Writing Folder data Started..");
                foreach (var item in items)
                {
                    Logger.info("File Type: " + item.FileSystemObjectType.ToString());
                    TreeItem treeData = new TreeItem();
                    //Get Matching column for Title. If MetaData then Title, else take from FileLeafRef.				      
                    treeData.Title = item[PluginConfigManager.title] != null ? (item[PluginConfigManager.title]).ToString() : (item[PluginConfigManager.fileLeafRef]).ToString();
                    Logger.info("File Name: " + treeData.Title);
                    if (item.FileSystemObjectType.ToString() == "File" && 
                        item[PluginConfigManager.relativeUrl] != null && item[PluginConfigManager.fileDirectory] != null)
                    {
                        // Every qualifying file gets domainUrl plus its relative URL, whatever its
                        // type.
                        treeData.Url = PluginConfigManager.domainUrl + (item.FieldValues.ContainsKey(PluginConfigManager.relativeUrl) ? (item[PluginConfigManager.relativeUrl]).ToString() : "");
                        Logger.info("File Url: " + treeData.Url);
                        treeData.Type = item.FieldValues.ContainsKey(PluginConfigManager.fileType) ? item[PluginConfigManager.fileType] != null
                                        ? (item[PluginConfigManager.fileType]).ToString() : "file" : "file";
                    }
                    else if (item.FileSystemObjectType.ToString() == "Folder")
                        treeData.Type = "folder";

                    treeData.UniqueId = item[PluginConfigManager.uniqueId] != null ? (item[PluginConfigManager.uniqueId]).ToString() : null;
                    Logger.info("Unique ID: " + treeData.UniqueId);
                    treeData.Description = item[PluginConfigManager.moduleDescription] != null ? (item[PluginConfigManager.moduleDescription]).ToString() : null;
                    Logger.info("Description : " + treeData.Description);
                    // Same normalization as in the asset library builder: lower-cased with braces
                    // removed, so it compares equal to rootFolderId and UniqueId in that form.
                    string parentId = item[PluginConfigManager.parentUniqueId] != null ? (item[PluginConfigManager.parentUniqueId]).ToString().ToLower() : "";
                    parentId = parentId.Replace("{", string.Empty).Replace("}", string.Empty);
                    treeData.ParentUniqueId = parentId;
                    Logger.info("Parent Unique Id: " + parentId);
                    Logger.info("Searching for Parent.");
                    if (rootFolderId.Equals(parentId))
                    {
                        treeViewItems.Add(treeData);
                        continue;
                    }

                    // Each top-level item is checked itself first, then its descendants through
                    // searchForParent; the first match takes the item and the loop stops.
                    foreach (TreeItem item1 in treeViewItems)
                    {
                        if (item1.UniqueId.Equals(parentId))
                        {
                            item1.children.Add(treeData);
                            break;
                        }

                        Logger.info("Calling searchForParent method.");
                        TreeItem resultItem = searchForParent(item1, parentId);
                        if (resultItem == null)
                            continue;
                        else
                        {
                            resultItem.children.Add(treeData);
                            Logger.info("Item Successfully added to Tree Structure");
                            break;
                        }

                    }
                }

            }
            catch (Exception exc)
            {
                Logger.Error("In getFolderData of SharePointPlugin : Failed to Get Folder Data.", exc);
            }
            return treeViewItems;
        }

        /// <summary>
        /// Searches depth-first through the descendants of parentData, not parentData itself, and
        /// returns the first one whose UniqueId equals parentId with case-sensitive string
        /// equality. Returns null for a null start node or when nothing matches.
        /// </summary>
        public TreeItem searchForParent(TreeItem parentData, string parentId)
        {
            TreeItem item = null;
            if (parentData == null)
                return null;

            foreach (TreeItem data in parentData.children)
            {
                if (data.UniqueId == parentId)
                    return data;

                if (data.children.Count == 0)
                    continue;
                else
                {
                    item = searchForParent(data, parentId);
                    if (item != null)
                        break;
                }

            }
            return item;
        }
        /// <summary>
        /// Reads the whole Yammer thread containing messageId, page by page, then maps each message
        /// to CAProperties. The current user is fetched first so IsLiked can be set per message.
        /// Each page is deserialized separately for messages, references and meta, and references
        /// from all pages are pooled so any sender can be resolved. Since results are built only
        /// after paging ends, a failure during paging returns an empty list.
        /// </summary>
        public List<CAProperties> GetCompletePost(string messageId)
        {
            List<CAProperties> conversation = new List<CAProperties>();

            List<Message> messages = new List<Message>();
            References reference = new References();
            try
            {
                Logger.info("In GetCompletePost method of Yammer.");

                //Make a Get request for the Current Api to Get the UserId
                var response = MakeGetRequest(PluginConfigManager.yammerUrl + "/api/v1/users/current.json", PluginConfigManager.accessToken);
                // An empty response means the GET failed, and a default YammerUser is used so the
                // rest of the thread can still be read.
                YammerUser user = response != string.Empty ? SerializedJson<YammerUser>.GetInstanceFromJson(response) : new YammerUser();
                string httpResponse = string.Empty;
                string url = $"{PluginConfigManager.yammerUrl}/api/v1/messages/in_thread/{messageId}.json";
                string threadUrl = url;
                // Make a Get request
                httpResponse = MakeGetRequest(url, PluginConfigManager.accessToken);
                //Get Messages
                var rootObject = JsonConvert.DeserializeObject<RootObject>(httpResponse);
                var messageList = rootObject.messages;
                //Get References
                var referenceList = JsonConvert.DeserializeObject<References>(httpResponse);
                //Get Meta
                var meta = JsonConvert.DeserializeObject<RootObject>(httpResponse);
                var metaData = meta.meta;

                if (messageList != null)
                {
                    messages.AddRange(messageList);
                    reference.references.AddRange(referenceList.references);
                    // Pages backwards while meta reports older messages: if the last message so
                    // far has id 48, the next request adds "?older_than=48" to the thread URL.
                    while (metaData != null && metaData.older_available)
                    {
                        httpResponse = string.Empty;
                        url = threadUrl + "?older_than=" + messages.Last().id;

                        httpResponse = MakeGetRequest(url, PluginConfigManager.accessToken);
                        var rootObjectResult = httpResponse != string.Empty ? JsonConvert.DeserializeObject<RootObject>(httpResponse) : null;
                        messageList = rootObjectResult != null ? rootObjectResult.messages : null;
                        referenceList = httpResponse != string.Empty ? JsonConvert.DeserializeObject<References>(httpResponse) : null;

                        //Get Meta
                        meta = JsonConvert.DeserializeObject<RootObject>(httpResponse);
                        metaData = meta.meta;
                        messages.AddRange(messageList);
                        reference.references.AddRange(referenceList.references);
                    }
                }

                if (messages != null)
                {

                    foreach (Message yammerMessage in messages)
                    {
                        var conversationProps = new CAProperties();
                        conversationProps.NotifiedUsers = new List<string>();

                        // The author's name and picture come from the pooled references whose id
                        // equals the message's sender_id.
                        Reference author = reference != null ? reference.references.Where(i => i.id.Equals(yammerMessage.sender_id))
                            .FirstOrDefault() : new Reference();
                        conversationProps.Author = author.full_name;
                        conversationProps.MugshotUrl = author.mugshot_url;
                        conversationProps.LikedBy = yammerMessage.liked_by.count;
                        // True when any name in the message's liked_by list has the current user's
                        // id.
                        conversationProps.IsLiked = (yammerMessage.liked_by.names.Where(i => i.user_id.Equals(user.userId)).FirstOrDefault()) != null ? true : false;
                        conversationProps.RepliedToID = yammerMessage.replied_to_id;
                        conversationProps.SenderID = yammerMessage.sender_id;
                        conversationProps.GroupName = string.Empty;
                        conversationProps.NotifiedUsers = yammerMessage.notified_user_ids;
                        conversationProps.Description = yammerMessage.body.plain;
                        conversationProps.Created = yammerMessage.created_at;
                        conversationProps.Url = yammerMessage.web_url;
                        conversationProps.MessageID = yammerMessage.id;
                        conversationProps.ThreadId = yammerMessage.thread_id;                        
                        conversation.Add(conversationProps);
                    }
                }
            }
            catch (Exception exc)
            {
                Logger.Error("Failed in GetCompletePost of Plugin", exc);
            }
            return conversation;
        }

        /// <summary>
        /// Sends a POST with the body "{}" to the liked_by/current endpoint for this message.
        /// Returns the HTTP status name such as "OK", or an empty string if the request failed.
        /// </summary>
        public string LikeYammerPost(string messageId)
        {
            string response = string.Empty;
            try
            { 
            string url = $"{PluginConfigManager.yammerUrl}/api/v1/messages/liked_by/current.json?message_id={messageId}";
            // Make a POST request
            response = MakePostRequest("POST", url, "like", string.Empty, messageId, PluginConfigManager.accessToken);
            }
            catch(Exception exc)
            {
                Logger.Error("Failed in LikeYammerPost method of Plugin", exc);
            }
            return response;
        }
        /// <summary>
        /// Same endpoint as LikeYammerPost but with DELETE, which removes the current user's like.
        /// </summary>
        public string UnlikeYammerPost(string messageId)
        {
            string response = string.Empty;
            try
            {
                string url = $"{PluginConfigManager.yammerUrl}/api/v1/messages/liked_by/current.json?message_id={messageId}";
                // Make a Delete request
                response = MakePostRequest("DELETE", url, "unlike", string.Empty, messageId, PluginConfigManager.accessToken);
            }
            catch (Exception exc)
            {
                Logger.Error("Failed in UnlikeYammerPost method of Plugin", exc);
            }
            return response;
        }
        /// <summary>
        /// Posts a new message to messages.json whose replied_to_id is messageId; MakePostRequest
        /// builds the JSON body for the "reply" action.
        /// </summary>
        public string ReplyYammerPost(string messageId,string body)
        {
            string response = string.Empty;
            try
            {
                string url = PluginConfigManager.yammerUrl + "/api/v1/messages.json";
                // Make a POST request
                response = MakePostRequest("POST", url, "reply", body, messageId, PluginConfigManager.accessToken);
            }
            catch (Exception exc)
            {
                Logger.Error("Failed in ReplyYammerPost method of Plugin", exc);
            }
            return response;
        }
        /// <summary>
        /// Reads up to 40 messages, threaded, from the group stored in PluginConfigManager.groupId,
        /// which GetYammerGroupProductMapping sets. The group name is fetched once for all
        /// messages, but the author and every notified user are each looked up with a separate
        /// request per message. Returns an empty list without any request when no access token is
        /// stored.
        /// </summary>
        public List<CAProperties> getYammerData()
        {

            List<CAProperties> conversations = new List<CAProperties>();

            try
            {
                string url = PluginConfigManager.yammerUrl + "/api/v1/messages/in_group/";
                string response = string.Empty;
                bool isGroupPresent = true;
                if (!string.IsNullOrEmpty(PluginConfigManager.accessToken))
                {
                    if (isGroupPresent == true)
                    {
                        url = url + PluginConfigManager.groupId;
                        response = MakeGetRequest($"{url}.json?threaded=true&limit=40", PluginConfigManager.accessToken);
                        var rootObject = JsonConvert.DeserializeObject<RootObject>(response);
                        var messageList = rootObject.messages;

                        if (messageList != null)
                        {

                            var groupName = GetYammerGroupNameById(PluginConfigManager.groupId);

                            foreach (var yammerMessage in messageList)
                            {
                                var conversationProps = new CAProperties();
                                conversationProps.NotifiedUsers = new List<string>();
                                var authorName = getAuthorById(yammerMessage.sender_id.ToString());
                                conversationProps.Title = authorName;
                                // The title names the sender and the first notified user: sender
                                // "A" with notified users X, Y and Z gives "A => X and 2 more",
                                // and a single notified user X gives "A => X".
                                if (yammerMessage.notified_user_ids.Count() > 0)
                                {
                                    foreach (var user in yammerMessage.notified_user_ids)
                                    {
                                        conversationProps.NotifiedUsers.Add(getAuthorById(user.ToString()));
                                    }
                                    if (conversationProps.NotifiedUsers.Count() == 1)
                                        conversationProps.Title = conversationProps.Title + " => " + conversationProps.NotifiedUsers[0];
                                    else
                                        conversationProps.Title = conversationProps.Title + " => " + conversationProps.NotifiedUsers[0] + " and " + (conversationProps.NotifiedUsers.Count() - 1).ToString() + " more";
                                }
                                conversationProps.GroupName = groupName;
                                conversationProps.Description = yammerMessage.body.plain;
                                conversationProps.Author = string.Empty;
                                conversationProps.Created = yammerMessage.created_at;
                                conversationProps.Url = yammerMessage.web_url;
                                conversationProps.MessageID = yammerMessage.id.ToString();
                                conversations.Add(conversationProps);
                            }
                        }
                    }
                }
                else
                {
                    Logger.info("Yammer Access token is empty or null");
                }
            }
            catch (Exception exc)
            {
                Logger.Error("Failed in getYammerData of Plugin", exc);
            }
            return conversations;
        }


        /// <summary>
        /// Fetches the Yammer user record and returns its full_name. A failed GET yields an empty
        /// response, which JObject.Parse rejects; the error is logged and an empty name returned.
        /// </summary>
        private string getAuthorById(string senderId)
        {
            string response = String.Empty;
            string theName = String.Empty;
            try
            {
                string userUrl = PluginConfigManager.yammerUrl + "/api/v1/users/" + senderId + ".json";
                response = MakeGetRequest(userUrl, PluginConfigManager.accessToken);
                JObject userJson = JObject.Parse(response);
                theName = (userJson["full_name"]).ToString();
            }
            catch (Exception exc)
            {
                Logger.Error("Failed in getAuthorById", exc);
            }

            return theName;
        }
        /// <summary>
        /// Runs a Yammer search for the URL-encoded keyword and maps each hit to CAProperties in
        /// the same title format as getYammerData, also setting Author. Group names are cached per
        /// call, so several hits from one group cost a single group request.
        /// </summary>
        public List<CAProperties> getYammerSearchResults(string keyword)
        {
            List<CAProperties> conversations = new List<CAProperties>();
            try
            {
                string url = PluginConfigManager.yammerUrl + "/api/v1/search.json?search=";
                url += HttpUtility.UrlEncode(keyword);
                string response = string.Empty;
                Dictionary<string, string> groupNameDict = new Dictionary<string, string>();

                if (!string.IsNullOrEmpty(PluginConfigManager.accessToken))
                {
                    response = MakeGetRequest(url, PluginConfigManager.accessToken);
                    if (response != string.Empty)
                    {
                        JObject messageList = JObject.Parse(response);
                        // The top-level "messages" value is serialized back to text and parsed as
                        // a RootObject whose own messages member holds the list, so search hits
                        // sit one level deeper than in the group feed.
                        string messages = (messageList["messages"]).ToString();
                        var rootObject = JsonConvert.DeserializeObject<RootObject>(messages);
                        var result = rootObject.messages;
                        foreach (Message yammerMessage in result)
                        {
                            var authorName = getAuthorById(yammerMessage.sender_id);
                            CAProperties conversationProps = new CAProperties();
                            conversationProps.NotifiedUsers = new List<string>();
                            conversationProps.Title = authorName;
                            if (yammerMessage.notified_user_ids.Count() > 0)
                            {
                                foreach (var user in yammerMessage.notified_user_ids)
                                {
                                    conversationProps.NotifiedUsers.Add(getAuthorById(user.ToString()));
                                }
                                if (conversationProps.NotifiedUsers.Count() == 1)
                                    conversationProps.Title = conversationProps.Title + " => " + conversationProps.NotifiedUsers[0];
                                else
                                    conversationProps.Title = conversationProps.Title + " => " + conversationProps.NotifiedUsers[0] + " and " + (conversationProps.NotifiedUsers.Count() - 1).ToString() + " more";
                            }

                            // The dictionary stores each group name once it has been fetched,
                            // including empty names from failed lookups, so a group is never
                            // requested twice in one search.
                            if (groupNameDict.ContainsKey(yammerMessage.group_id))
                                conversationProps.GroupName = groupNameDict[yammerMessage.group_id];
                            else
                            {
                                conversationProps.GroupName = GetYammerGroupNameById(yammerMessage.group_id);
                                groupNameDict.Add(yammerMessage.group_id, conversationProps.GroupName);
                            }

                            conversationProps.Description = yammerMessage.body.plain;
                            conversationProps.Author = authorName;
                            conversationProps.Created = yammerMessage.created_at;
                            conversationProps.Url = yammerMessage.web_url;
                            conversationProps.MessageID = yammerMessage.id;
                            conversations.Add(conversationProps);
                        }
                    }
                }
                else
                {
                    Logger.info("In Yammer Search of PLugin: Access Token is empty");
                }
            }
            catch (Exception exc)
            {
                Logger.Error("Failed in Yammer Search of Yammer in PLugin", exc);
            }
            return conversations;

        }
        /// <summary>
        /// Returns the group's full_name, or an empty string when the GET fails or the response has
        /// no such property.
        /// </summary>
        private static string GetYammerGroupNameById(string groupId)
        {
            string groupName = string.Empty;
            try
            {
                string groupUrl = PluginConfigManager.yammerUrl + "/api/v1/groups/" + groupId + ".json";
                string response = MakeGetRequest(groupUrl, PluginConfigManager.accessToken);
                if (!string.IsNullOrEmpty(response))
                {
                    JObject groupProps = JObject.Parse(response);
                    groupName = (groupProps["full_name"]).ToString();
                }
            }
            catch (Exception exc)
            {
                Logger.Error("Failed in GetYammerGroupNameById", exc);
            }

            return groupName;
        }

        /// <summary>
        /// Make a Get request, using accesstoken
        /// </summary>
        /// <param name="Url"></param>
        /// <param name="authHeader"></param>
        /// <returns> Response of the Get request, in a string</returns>
        private static string MakeGetRequest(string Url, string authHeader = null, bool AddCookies = false)
        {
            // Sends a synchronous GET and returns the body as a string. The bearer token is added
            // only when given, and the shared cookie container only when AddCookies is true. Any
            // failure, including non-success status codes that GetResponse raises as WebException,
            // is logged and returns an empty string, which callers test as their failure signal.
            string responseString = string.Empty;
            try
            {
                HttpWebRequest request = WebRequest.CreateHttp(Url);
                request.Method = "GET";
                if (AddCookies)
                {
                    request.CookieContainer = m_cookieContainer;
                }
                if (!string.IsNullOrEmpty(authHeader))
                    request.Headers.Add("Authorization", "Bearer " + authHeader);

                HttpWebResponse response = (HttpWebResponse)request.GetResponse();

                // Stream and Stream Reader
                Stream SD = response.GetResponseStream();
                StreamReader sr = new StreamReader(SD);

                // Read the response and close
                responseString = sr.ReadToEnd();
                response.Close();
                sr.Close();
            }
            catch (Exception exc)
            {
                Logger.Error("Error in MakeGetRequest: " + exc.Message, exc);
            }
            return responseString;
        }


        /// <summary>
        /// Make a Post request, using accesstoken
        /// </summary>
        /// <param name="Url"></param>
        /// <param name="authHeader"></param>
        /// <returns> Status code of the request, in a string</returns>
        private static string MakePostRequest(string method, string Url, string yammerAction, string body, string messageId,
            string authHeader = null, bool AddCookies = false)
        {
            // Serves POST and DELETE through the method argument and returns the response status
            // name, such as "OK" or "Created", or an empty string on any failure.
            string statusCode = string.Empty;
            try
            {
                HttpWebRequest request = WebRequest.CreateHttp(Url);
                request.Method = method;

                if (AddCookies)
                {
                    request.CookieContainer = m_cookieContainer;
                }
                     
                if (!string.IsNullOrEmpty(authHeader))
                    request.Headers.Add("Authorization", "Bearer " + authHeader);
                // Only the status code is read, so a compressed body that this header may cause is
                // never decoded.
                request.Headers.Add("accept-encoding","gzip, deflate");
                request.ContentType = "application/json";
                string postData = "{}";
                // Only the "reply" action, in any letter case, gets a real body; every other
                // action sends "{}". JsonConvert.ToString quotes and escapes the text, so He said
                // "hi" becomes "He said \"hi\"", while messageId is inserted unquoted as a JSON
                // number and must be numeric.
                if(yammerAction.ToLower().Equals("reply"))
                {
                    postData = @"{
                                     ""body"": " + JsonConvert.ToString(body) + @",
                                     ""replied_to_id"": " + messageId + @",
                                     ""direct_to_user_ids"": []
                                 }";
                }               
                var data = Encoding.UTF8.GetBytes(postData);
                // The length is the UTF-8 byte count, not the character count, so non-ASCII text
                // in a reply is measured correctly.
                request.ContentLength = data.Length;

                //Write and close request stream
                using (var stream = request.GetRequestStream())
                {
                    stream.Write(data, 0, data.Length);
                    stream.Close();
                }

                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                statusCode = response.StatusCode.ToString();
                response.Close();
            }
            catch (Exception exc)
            {
                Logger.Error("Error in MakePostRequest: YammerAction" + yammerAction + " " + exc.Message, exc);
            }
            return statusCode;
        }
        /// <summary>
        /// Normalizes a null token to an empty string for the host.
        /// </summary>
        public string GetYammerAccessToken()
        {
            if (!string.IsNullOrEmpty(PluginConfigManager.accessToken))
                return PluginConfigManager.accessToken;
            else
                return string.Empty;
        }
        public void SetYammerAccessToken(List<KeyValuePair<string, string>> pluginConfigurations)
        {
            try
            {
                // FirstOrDefault on key/value pairs yields a default pair whose Value is null when
                // no "AccessToken" key exists, so a stored token is cleared rather than kept.
                PluginConfigManager.accessToken = pluginConfigurations.Where(item => item.Key == "AccessToken")
                               .FirstOrDefault().Value;
            }
            catch (Exception exc)
            {
                Logger.Error("Failed in SetYammerAccessToken ", exc);
            }
        }
        /// <summary>
        /// Applies the same emptiness test that getYammerData and getYammerSearchResults use before
        /// sending any request.
        /// </summary>
        public bool IsYammerAccessTokenPresent()
        {
            if (!string.IsNullOrEmpty(PluginConfigManager.accessToken))
                return true;
            else
                return false;

        }

        #region ICuttingAgent members

        public string Name
        {
            get { return PluginConfigManager.pluginOrgName; }
        }

        /// <summary>
        /// Filled by SetCookieContainer and Login with the FedAuth cookie in "name=value" form, or
        /// by loginUsingCredentials with the cookie string the credentials produce.
        /// </summary>
        public string PluginCookie
        {
            get;
            set;
        }

        public string OrgData { get; set; }

        public string OrgSocialChannel { get; set; }

        public string YammerGroupName { get; set; }

        /// <summary>
        /// The same prefix that the tree builders put in front of relative file URLs.
        /// </summary>
        public string DomainUrl
        {
            get { return PluginConfigManager.domainUrl; }
        }

        #endregion
    }
}
