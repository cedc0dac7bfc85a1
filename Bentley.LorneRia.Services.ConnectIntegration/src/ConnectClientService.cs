using Bentley.Connect.Client.API.V1;
using Bentley.Connect.Client.API.V1.Interface;
using General.Core;
using Bentley.LorneRia.Resources;
using System;
using System.Reflection;

namespace Bentley.LorneRia.Services.ConnectIntegration 
{
	/// <summary>
	/// Connect desktop client service.
	/// </summary>
	public class ConnectClientService
    {
        private const string LOG_FILE_NAME = "ALTAREL_ConnectClientService.log";
        private ConnectClientAPI m_connectClientAPI;
        private ConnectClientEvents m_connectClientEvents;
        private MessageLogPackage m_log;
        private bool m_isDesktopClientApiInstalled;
        private bool m_isRunning;
        private bool m_isLoggedIn;
        private readonly Action m_userLoggedInEvent;
        private readonly Action m_userLoggedOutEvent;

        /// <summary>
        /// Get the fully qualified method name.
        /// </summary>
        /// <param name="method">Method info.</param>
        private string GetMethodInfo(MethodBase method)
        {
            // For example, Initialize on this class gives
            // "Bentley.LorneRia.Services.ConnectIntegration.ConnectClientService.Initialize()".
            // This string tags the exceptions in the log.
            return string.Format("{0}.{1}()", method.DeclaringType.FullName, method.Name);
        }

        /// <summary>
        /// Connect user logged in event.
        /// </summary>
        private void UserLoggedInDelegate() 
        {
            // Refresh the cached flags before forwarding, so a handler that reads IsLoggedIn sees
            // the new state.
            UpdateStatusService();
            // forward the user logged in event
            if (m_userLoggedInEvent != null)
            {
                m_userLoggedInEvent();
            }
        }

        /// <summary>
        /// Connect user logged out event.
        /// </summary>

        private void UserLoggedOutDelegate() 
        {
            // Same order as on login: update the status first, then notify.
            UpdateStatusService();
            // forward the user logged off event
            if (m_userLoggedOutEvent != null)
            {
                m_userLoggedOutEvent();
            }
        }

        /// <summary>
        /// Update the status.
        /// </summary>
        private void UpdateStatusService()
        {
            // Reset messages and status.
            m_log.Clear();
            // Reset all flags first, so each early return below leaves only the states already
            // proven true. The chain is installed, then running, then logged in. Clearing the log
            // means it holds only the latest refresh's messages.
            m_isDesktopClientApiInstalled = false;
            m_isRunning = false;
            m_isLoggedIn = false;
            try
            {
                if (m_connectClientAPI == null)
                {
                    m_log.Add(MessageLogType.Warning, Resources.Connect.WARNING_CDC_NOT_INITIALIZED);
                    return;
                }
                if (!m_connectClientAPI.IsDesktopClientApiInstalled())
                {
                    m_log.Add(MessageLogType.Warning, Resources.Connect.WARNING_CDC_NOT_INSTALLED);
                    return;
                }
                // API is installed on the system
                m_isDesktopClientApiInstalled = true;
                if (!m_connectClientAPI.IsRunning())
                {
                    m_log.Add(MessageLogType.Info, Resources.Connect.INFO_CDC_NOT_RUNNING);
                    return;
                }
                // Desktop Client is running
                m_isRunning = true;
                if (!m_connectClientAPI.IsLoggedIn())
                {
                    m_log.Add(MessageLogType.Info, Resources.Connect.INFO_CDC_NOT_LOGGED_IN);
                    return;
                }
                // the user is logged in
                m_isLoggedIn = true;
            }
            catch (Exception exception)
            {
                // An exception keeps whichever flags were set before it was thrown.
                m_log.Add(exception, GetMethodInfo(MethodInfo.GetCurrentMethod()));
            }
        }

        /// <summary>
        /// Returns if Desktop client is running, trying to start it if needed.
        /// </summary>
        private bool TryIsRunning()
        {
            if (!Loaded())
            {
                return false;
            }
            // This trusts the cached flag. A client that has closed since the last refresh still
            // counts as running.
            if (m_isRunning)
            {
                return true;
            }

            try
            {
                // try to start the Desktop Client
                m_connectClientAPI.StartClientApp();
                // check if started
                if (!m_connectClientAPI.IsRunning())
                {
                    m_log.Add(MessageLogType.Warning, Resources.Connect.WARNING_CDC_FAILED_STARTING);
                    return false;
                }

                // Desktop Client is running
                m_isRunning = true;
            }
            catch (Exception exception)
            {
                m_log.Add(exception, GetMethodInfo(MethodInfo.GetCurrentMethod()));
                return false;
            }

            // Only reached when the start succeeded, so this is always true here.
            return m_isRunning;
        }

        /// <summary>
        /// Initialize the Connect desktop client service.
        /// This class is used to access NET Client APIs.
        /// </summary>
        /// <param name="userLoggedInEvent">Callback method for the user logged in event.</param>
        /// <param name="userLoggedOutEvent">Callback method for the user logged out event.</param>
        public ConnectClientService(Action userLoggedInEvent, Action userLoggedOutEvent)
        {
            // Either callback may be null. The delegates check before forwarding.
            m_userLoggedInEvent = userLoggedInEvent;
            m_userLoggedOutEvent = userLoggedOutEvent;
            m_log = new MessageLogPackage();
            m_log.LogFileName = LOG_FILE_NAME;
        }

        /// <summary>
        /// Returns a BE_PROP URL from Buddi.
        /// </summary>
        public string GetBuddiUrl(string url)
        {
            // Needs Initialize to have run, since m_connectClientAPI is assigned only there.
            return m_connectClientAPI.GetBuddiUrl(url);
        }

        /// <summary>
        /// Connect desktop client initialization.
        /// </summary>
        public void Initialize()
        {
            try
            {
                // If the constructor throws, m_connectClientAPI stays null and Loaded returns
                // false.
                m_connectClientAPI = new ConnectClientAPI();
                m_connectClientEvents = new ConnectClientEvents(UserLoggedInDelegate, UserLoggedOutDelegate);
                // The listener is registered before the first status read. If registration throws,
                // the status is never read, so Loaded stays false.
                m_connectClientAPI.AddClientEventListener(m_connectClientEvents);
                UpdateStatusService();
            }
            catch (Exception exception)
            {
                m_log.Add(exception, GetMethodInfo(MethodInfo.GetCurrentMethod()));
            }
        }

        /// <summary>
        /// If Connect Desktop Client is loaded.
        /// </summary>
        public bool Loaded() 
        {
            // if Initialize() was never executed
            if (m_connectClientAPI == null)
            {
                return false;
            }
            // if Connect Desktop Client is not installed
            if (!m_isDesktopClientApiInstalled)
            {
                // This flag is set only by UpdateStatusService, so it reflects the last refresh,
                // not a live check.
                return false;
            }
            // Connect Desktop Client is installed
            return true;
        }

        /// <summary>
        /// If user is logged in.
        /// </summary>
        public bool IsLoggedIn 
        { 
            get 
            {
                return m_isLoggedIn;
            }
        }

        /// <summary>
        /// Show user login window.
        /// </summary>
        public bool ShowLoginWindow(IntPtr parentWindow)
        {
            // if already logged in
            if (m_isLoggedIn)
            {
                // Uses the cached state, which the login and logout events keep current.
                return true;
            }
            // if available
            if (!TryIsRunning())
            {
                return false;
            }
            // m_isLoggedIn is not changed here. It updates when the client raises its logged-in
            // event.
            return m_connectClientAPI.ShowLoginWindow(parentWindow);
        }

        /// <summary>
        /// If N.E.T Client's user was logged out.
        /// </summary>
        public bool LoggedOut()
        {
            // if already logged out
            if (!m_isLoggedIn)
            {               
                // Returns false when no user is signed in, the same as a failed logoff.
                return false;
            }
            // The flag is cleared later by the logged-out event, not by this call.
            return m_connectClientAPI.Logoff();
        }

        /// <summary>
        /// Associate user to an existing project.
        /// </summary>
        public bool AssociateProject(IntPtr parentWindow, ProductParameters productParameters, out AssociatedProjectData associatedProjectData)
        {
            // Parameters are not read. The result is always false with Guid.Empty and empty
            // strings.
            associatedProjectData = new AssociatedProjectData(Guid.Empty, string.Empty, string.Empty);
            return false;
        }

        /// <summary>
        /// Associate user to an existing project.
        /// </summary>
        /// <param name="projectID">ID of the project to associate.</param>
        /// <param name="culture">Culture to use for localization.</param>
        public bool AssociateProject(Guid projectID, string culture, out AssociatedProjectData associatedProjectData)
        {
            associatedProjectData = new AssociatedProjectData(Guid.Empty, string.Empty, string.Empty);
            return false;
        }

        /// <summary>
        /// Get Connect user information.
        /// This function will always return a structure.
        /// Use the IsLoggedIn property if the structure information is valid.
        /// </summary>
        public ConnectUserData GetUserInformation() 
        {
            // Empty strings are kept when no user is logged in or a call below throws.
            ConnectUserData userData = new ConnectUserData(string.Empty, string.Empty, string.Empty, string.Empty);
            // validate
            try
            {
                if (m_isLoggedIn)
                {
                    IUserInfo userInfo = m_connectClientAPI.GetUserInformation();

                    // Get the portal URL from Buddi
                    string url = m_connectClientAPI.GetBuddiUrl("ConnectPortalUrl");

                    // Adjust the URL for A2P customers
                    url = m_connectClientAPI.GetA2PUrl(url);

                    userData = new ConnectUserData(userInfo.UserFullName, userInfo.UserEmail, userInfo.Organization, url);
                }
            }
            catch (Exception exception)
            {
                m_log.Add(exception, GetMethodInfo(MethodInfo.GetCurrentMethod()));
            }
            return userData;
        }

        /// <summary>
        /// Log messages.
        /// </summary>
        public MessageLog[] Messages 
        { 
            get 
            {
                return m_log.Messages;
            } 
        }
    }
}
