/*
 * Wraps one shared desktop CONNECT client API instance in static helpers that pick a project, read
 * user details, log in or off, open portal pages and check projects. InitConnectClientAPI must run
 * first; until then the shared client is null, so the running check fails and most helpers return
 * null, false or nothing. Project and user data are copied out of the client's interfaces into the
 * plain info classes. Helpers swallow exceptions and fall back to null, false, an empty string or
 * a message box rather than throwing.
 */
using System;
using System.IO;
using System.Net;
using System.Diagnostics;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Bentley.Connect.Client.API.V1.Interface;
using Bentley.Connect.Client.API.V2;

using DataManaged.Common;

namespace QuavoTia
{
    public class QuavoTiaManager
    {
        /// <summary>
        /// Shared by every helper; stays null until InitConnectClientAPI assigns it.
        /// </summary>
        static Bentley.Connect.Client.API.V2.ConnectClientAPI m_conClientAPI;

        /// <summary>
        /// Description receives connection flags that the caller ignores; only the boolean result
        /// is used.
        /// </summary>
        [DllImport("wininet.dll")]
        private extern static bool InternetGetConnectedState(out int Description, int ReservedValue);

        //Creating a function that uses the API function...
        private static bool IsConnectedToInternet()
        {
            int Desc;
            // When the call reports no connection, a message box is shown, so each helper that
            // runs this check while offline prompts the user.
            var returnValue = InternetGetConnectedState(out Desc, 0);
            if (!returnValue)
            {
                MessageBox.Show("Please check the Internet Connection");
            }
            return returnValue;
        }

        private static bool IsConnectionClientRunningOK()
        {
            // The null test comes first so the short-circuit stops before calling methods on a
            // missing client.
            return m_conClientAPI != null && m_conClientAPI.IsDesktopClientApiInstalled() && m_conClientAPI.IsRunning();
        }

        /// <summary>
        /// Replaces any earlier instance; call this before the other helpers.
        /// </summary>
        public static void InitConnectClientAPI()
        {
            m_conClientAPI = new ConnectClientAPI();
        }

        public static BentleyCONNECTProjectInfo RunProjectChooser(IntPtr parentWindow)
        {
            // Because of &&, this returns early only when both checks fail. With the internet down
            // but the client running, it carries on, after the offline message box has already
            // appeared.
            if (!IsConnectedToInternet() &&
                !IsConnectionClientRunningOK())
            {
                return null;
            }

            Guid contextOpaque = Guid.Empty;

            var currentCulture = Application.CurrentCulture;

            // The culture's display name, not its short code, is passed to the chooser as the UI
            // culture.
            var strUICulture = currentCulture.DisplayName;

            // Checked again because the guard above lets a connected machine through even when the
            // client is not running; that case falls to the final null.
            if (IsConnectionClientRunningOK())
            {
                try
                {
                    // Passes an empty context Guid and the caller's window handle; a null result
                    // means no project came back, and no info object is built.
                    Bentley.Connect.Client.API.V1.Interface.IProjectInfo newProject = m_conClientAPI.RunProjectChooser(
                        1983, contextOpaque, parentWindow, strUICulture,
                        "Choose Project", "My Prompt");

                    if (newProject == null)
                    {
                        return null;
                    }
                    // Copies each property field by field, so callers hold a plain info object
                    // rather than the client's interface.
                    BentleyCONNECTProjectInfo projectInfo = new BentleyCONNECTProjectInfo();

                    projectInfo.Name = newProject.Name;
                    projectInfo.Description = newProject.Description;
                    projectInfo.Active = newProject.Active;
                    projectInfo.AssetType = newProject.AssetType;
                    projectInfo.Industry = newProject.Industry;
                    projectInfo.LastModified = newProject.LastModified;
                    projectInfo.Location = newProject.Location;
                    projectInfo.Number = newProject.Number;
                    projectInfo.RegisteredDate = newProject.RegisteredDate;
                    projectInfo.Status = newProject.Status;
                    projectInfo.eBBacked = newProject.eBBacked;

                    projectInfo.AssetTypeId = newProject.AssetTypeId;
                    projectInfo.IndustryId = newProject.IndustryId;
                    projectInfo.Latitude = newProject.Latitude;
                    projectInfo.Longitude = newProject.Longitude;
                    projectInfo.LocationIsUsingLatLong = newProject.LocationIsUsingLatLong;
                    projectInfo.IsFavorite = newProject.IsFavorite;
                    projectInfo.IsMRU = newProject.IsMRU;
                    projectInfo.CountryCode = newProject.CountryCode;

                    return projectInfo;
                }
                catch(Bentley.Connect.Client.API.ConnectClientAPIException )
                {
                    // Only logs. Execution then leaves the catch and reaches the final return
                    // null, while other exceptions return null at once.
                    Trace.WriteLine("ConnectClientAPIException encountered");
                }
                catch (System.Exception )
                {
                     return null;
                }
            }
            return null;
        }

        public static BentleyCONNECTUserInfo GetUserInfo()
        {
            // Same && guard as the chooser, but with no second running check. If the internet is
            // up and the client is null, the call below throws, and the catch turns that into
            // null.
            if (!IsConnectedToInternet() &&
                !IsConnectionClientRunningOK())
            {
                return null;
            }

            try
            {
            Bentley.Connect.Client.API.V1.Interface.IUserInfo userInfo = m_conClientAPI.GetUserInformation();

                BentleyCONNECTUserInfo retVal = new BentleyCONNECTUserInfo();

                retVal.HasSelect = userInfo.HasSelect;
                retVal.IsBentleyEmployee = userInfo.IsBentleyEmployee;
                retVal.IsMarketingProspect = userInfo.IsMarketingProspect;
                retVal.Organization = userInfo.Organization;
                retVal.UserCountry = userInfo.UserCountry;
                retVal.UserEmail = userInfo.UserEmail;
                retVal.UserFullName = userInfo.UserFullName;
                // UserId is stored as its string form.
                retVal.UserId = userInfo.UserId.ToString();
                retVal.UserLanguage = userInfo.UserLanguage;
                retVal.UserName = userInfo.UserName;
                retVal.UserUltimateSite = userInfo.UserUltimateSite;

                return retVal;
            }
            catch (System.Exception )
                {
                }
            return null;
        }

        public static void ShowLoginWindow(IntPtr parentWindow)
        {
            // When the client is not running, the login window is silently skipped.
            if (!IsConnectionClientRunningOK())
            {
                return;
            }
            m_conClientAPI.ShowLoginWindow(parentWindow);
        }

        public static bool LogOffFromCONNECTIONClient()
        {
            if (!IsConnectionClientRunningOK())
            {
                return false;
            }
            // Returns whatever the client reports for the logoff; false when it isn't running.
            return m_conClientAPI.Logoff();
        }

        public static void GoToPersonalPortalPage()
        {
            if (!IsConnectionClientRunningOK())
            {
                return;
            }

            try
            {
                //Buddi refers to a website configured on your CONNECT environment
                //ConnectPortalUrl is the buddi key for the CONNECT Personal Portal website
                //Buddi key are strings without any spaces
                string buddi = m_conClientAPI.GetBuddiUrl("ConnectPortalUrl");

                //A2P will be a URI mapping the environment to a physical address
                string a2p = m_conClientAPI.GetA2PUrl(buddi);

                // Any failure in resolving the key, mapping the URL or starting the process ends
                // in the error box below.
                System.Diagnostics.Process.Start(a2p);
            }
            catch
            {
                MessageBox.Show("Could not launch personal portal web page", "Error",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public static void GoToProjectPortalPage(string strProjectId)
        {
            // With &&, this returns early only when the client isn't running and the id is empty.
            // Other cases go on, and any exception from the client is caught and shown as the
            // error box.
            if (!IsConnectionClientRunningOK() &&
                strProjectId == string.Empty)
            {
                return;
            }

            try
            {
                // Gets the project homepage for the id and then maps it through A2P, the same two
                // steps as the personal portal.
                string buddi = m_conClientAPI.GetProjectHomepage(strProjectId);

                //A2P will be a URI mapping the environment to a physical address
                string a2p = m_conClientAPI.GetA2PUrl(buddi);

                System.Diagnostics.Process.Start(a2p);
            }
            catch
            {
                MessageBox.Show("Could not launch project portal web page", "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public static string GetUrlFromBuddi(string buddiName)
        {
            // Has no running check; any failure, including a null client, leaves the empty string
            // as the result.
            string returnUrl = string.Empty;
            try
            {
            returnUrl = m_conClientAPI.GetBuddiUrl(buddiName);

            }
            catch { }
            return returnUrl;
        }

        public static string GetUrlContents(string url)
        {
            HttpWebRequest request;
            // Each stage of creating the request, getting the response and reading the stream has
            // its own catch that yields null, so callers never see an exception.
            try
            {
                // The next line of code might not be necessary with newer version of .NET
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

                // The assignment above replaces the process-wide protocol setting with TLS 1.2
                // alone, which affects later web requests elsewhere in the process.
                request = WebRequest.CreateHttp(url);
            }
            catch
            {
                return null;
            }

            WebResponse response;
            try
            {
                // GetResponse throws for error status codes such as 404, so those also return
                // null.
                response = request.GetResponse();
            }
            catch (Exception)
            {
                return null;
            }

            Stream stream = null;
            try
            {
                stream = response.GetResponseStream();
                if (stream != null)
                {
                    // Disposing the reader also closes the response stream.
                    using (StreamReader reader = new StreamReader(stream))
                    {
                        return reader.ReadToEnd();
                    }
                }
            }
            catch { }

            // Reached when the stream is null or reading throws.
            return null;
        }

        public static bool DoesProjectExist(string strProjectName)
        {
            // Either condition is enough to return false without asking the client.
            if (!IsConnectionClientRunningOK() ||
                strProjectName == string.Empty)
            {
                return false;
            }
            // Checks by project name, unlike ProjectExists below, which looks up by GUID.
            return m_conClientAPI.ProjectExists(strProjectName);
        }

        public static void DisplayConnectionClientUI(IntPtr parentWindow)
        {
            if (!IsConnectionClientRunningOK())
            {
                return;
            }
            // Opens the same login window as ShowLoginWindow.
            m_conClientAPI.ShowLoginWindow(parentWindow);
        }

        public static bool ProjectExists(string projectGUID)
        {
            if (!IsConnectionClientRunningOK() ||
                projectGUID == string.Empty)
            {
                return false;
            }

            // The project counts as existing when the client returns project info for this GUID
            // string.
            IProjectInfo projectInfo = m_conClientAPI.GetProject(projectGUID);

            return projectInfo != null;
        }

        public static bool IsLoggedIn()
        {
            if (!IsConnectionClientRunningOK())
            {
                return false;
            }
            // Reports the client's login state; false when the client isn't running.
            return m_conClientAPI.IsLoggedIn();
        }
    }
}
