using System;
using System.Windows;
using System.Windows.Controls;

namespace SharePointPlugin
{
    /// <summary>
    /// The sign-in window: a browser that opens the sign-in page and closes itself once the
    /// browser reaches the page the caller waits for. Only one is open at a time.
    /// </summary>
    internal class DisplayLoginForm : Window
    {
        private static int s_openWindows = 0;
        private readonly Func<Uri, bool> m_isSignedIn;

        internal DisplayLoginForm(string title, Func<Uri, bool> isSignedIn)
        {
            m_isSignedIn = isSignedIn;
            Title = title;
            Width = 800;
            Height = 600;
            WindowStartupLocation = WindowStartupLocation.CenterScreen;
            Browser = new WebBrowser();
            Browser.Navigated += (sender, e) =>
            {
                if (m_isSignedIn(e.Uri))
                {
                    SignedInUri = e.Uri;
                    DialogResult = true;
                }
            };
            Content = Browser;
        }

        internal WebBrowser Browser { get; private set; }

        /// <summary>
        /// The address at which sign-in was seen to be complete, or null.
        /// </summary>
        internal Uri SignedInUri { get; private set; }

        internal static bool IsLoginWindowOpen()
        {
            return s_openWindows > 0;
        }

        /// <summary>
        /// Opens the page and waits until sign-in completes (true) or the user closes the window.
        /// </summary>
        internal bool ShowLogin(string url)
        {
            s_openWindows++;
            try
            {
                Browser.Navigate(new Uri(url));
                return ShowDialog() == true;
            }
            finally
            {
                s_openWindows--;
            }
        }
    }
}
