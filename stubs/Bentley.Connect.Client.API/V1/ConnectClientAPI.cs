// Stand-in for the desktop sign-in client's API (not to be had here). It answers from the settings
// file (ConnectClientSettings) instead of asking the running client: service URLs by name, whether
// the client is installed (Client.Installed), running (Client.Running), able to start
// (Client.Starts) and signed in (Client.SignedIn), and the user its login window signs in (User.*).
// Sign-in and sign-out are kept by this instance and reported to the registered listeners.
using System.Collections.Generic;
using Bentley.Connect.Client.API.V1.Interface;

namespace Bentley.Connect.Client.API.V1
{
    public class ConnectClientAPI
    {
        private readonly List<IConnectClientEvents> m_listeners = new List<IConnectClientEvents>();
        private bool m_running;
        private bool m_loggedIn;

        public ConnectClientAPI()
        {
            Settings = new ConnectClientSettings();
            m_running = IsDesktopClientApiInstalled() && Settings.Flag("Client.Running");
            m_loggedIn = m_running && Settings.Flag("Client.SignedIn");
        }

        internal ConnectClientSettings Settings { get; }

        public bool IsDesktopClientApiInstalled()
        {
            return Settings.Flag("Client.Installed");
        }

        public bool IsRunning()
        {
            return m_running;
        }

        public bool IsLoggedIn()
        {
            return m_loggedIn;
        }

        /// <summary>
        /// Starts an installed client unless the settings say it fails to start.
        /// </summary>
        public void StartClientApp()
        {
            if (!IsDesktopClientApiInstalled())
            {
                throw new ConnectClientAPIException("The Connect client is not installed");
            }
            m_running = m_running || Settings.Flag("Client.Starts");
        }

        public void AddClientEventListener(IConnectClientEvents listener)
        {
            m_listeners.Add(listener);
        }

        /// <summary>
        /// The login window of a running client signs in the user of the settings; without one
        /// nobody signs in and the window answers false.
        /// </summary>
        public bool ShowLoginWindow(System.IntPtr parentWindow)
        {
            if (!m_running)
            {
                throw new ConnectClientAPIException("The Connect client is not running");
            }
            if (!m_loggedIn && !string.IsNullOrEmpty(Settings.Get("User.UserName")))
            {
                m_loggedIn = true;
                m_listeners.ForEach(listener => listener.UserLoggedInEvent());
            }
            return m_loggedIn;
        }

        public bool Logoff()
        {
            if (!m_loggedIn)
            {
                return false;
            }
            m_loggedIn = false;
            m_listeners.ForEach(listener => listener.UserLoggedOutEvent());
            return true;
        }

        public IUserInfo GetUserInformation()
        {
            if (!m_loggedIn)
            {
                throw new ConnectClientAPIException("No user is signed in");
            }
            return new UserInfo(Settings);
        }

        /// <summary>
        /// Returns the URL registered for the service name; an unknown name throws.
        /// </summary>
        public string GetBuddiUrl(string buddiName)
        {
            string url = Settings.Get(buddiName);
            if (url == null)
            {
                throw new ConnectClientAPIException("No URL is registered for " + buddiName);
            }
            return url;
        }

        /// <summary>
        /// The address of a URL for the user's environment; every address here is already this
        /// machine's, so it is returned as given.
        /// </summary>
        public string GetA2PUrl(string url)
        {
            return url;
        }
    }
}
