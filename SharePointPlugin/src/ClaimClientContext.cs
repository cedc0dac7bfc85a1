using System;
using System.Net;

namespace SharePointPlugin
{
    /// <summary>
    /// Claims-based sign-in to a SharePoint site: the user signs in in the browser window, and
    /// the site's authentication cookies are then read from the browser's cookie store.
    /// </summary>
    internal static class ClaimClientContext
    {
        internal static CookieCollection GetAuthenticatedContext(string siteUrl)
        {
            Uri site = new Uri(siteUrl);
            DisplayLoginForm form = new DisplayLoginForm("Sign in to " + site.Host,
                uri => uri.Host.Equals(site.Host, StringComparison.OrdinalIgnoreCase)
                       && uri.AbsolutePath.StartsWith(site.AbsolutePath, StringComparison.OrdinalIgnoreCase));
            if (!form.ShowLogin(siteUrl))
            {
                return null;
            }
            return ClaimsWebAuth.ExtractAuthCookiesFromUrl(siteUrl);
        }
    }
}
