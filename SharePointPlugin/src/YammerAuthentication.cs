using System;

namespace SharePointPlugin
{
    /// <summary>
    /// Yammer sign-in (OAuth implicit grant): the user signs in in the browser window, and the
    /// access token is read from the address Yammer redirects to (#access_token=...).
    /// </summary>
    internal class YammerAuthentication
    {
        internal string accessToken;

        internal void Show(string url)
        {
            DisplayLoginForm form = new DisplayLoginForm("Sign in to Yammer", uri => TokenOf(uri) != null);
            if (form.ShowLogin(url))
            {
                accessToken = TokenOf(form.SignedInUri);
            }
        }

        private static string TokenOf(Uri uri)
        {
            foreach (string part in uri.Fragment.TrimStart('#').Split('&'))
            {
                if (part.StartsWith("access_token=", StringComparison.Ordinal))
                {
                    return Uri.UnescapeDataString(part.Substring("access_token=".Length));
                }
            }
            return null;
        }
    }
}
