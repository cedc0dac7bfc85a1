using System;
using System.Net;
using System.Runtime.InteropServices;
using System.Text;

namespace SharePointPlugin
{
    /// <summary>
    /// Reads the cookies a signed-in browser session holds for a site (FedAuth, rtFa), including
    /// the HTTP-only ones, from the Windows Internet cookie store.
    /// </summary>
    internal static class ClaimsWebAuth
    {
        private const int INTERNET_COOKIE_HTTPONLY = 0x00002000;

        [DllImport("wininet.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern bool InternetGetCookieEx(string url, string cookieName, StringBuilder cookieData, ref int size, int flags, IntPtr reserved);

        /// <summary>
        /// Returns the site's cookies, or null when the store holds none for it.
        /// </summary>
        internal static CookieCollection ExtractAuthCookiesFromUrl(string url)
        {
            Uri uri = new Uri(url);
            int size = 0;
            if (!InternetGetCookieEx(url, null, null, ref size, INTERNET_COOKIE_HTTPONLY, IntPtr.Zero) || size <= 0)
            {
                return null;
            }
            StringBuilder cookieData = new StringBuilder(size);
            if (!InternetGetCookieEx(url, null, cookieData, ref size, INTERNET_COOKIE_HTTPONLY, IntPtr.Zero))
            {
                return null;
            }
            CookieCollection cookies = new CookieCollection();
            foreach (string pair in cookieData.ToString().Split(';'))
            {
                int separator = pair.IndexOf('=');
                if (separator > 0)
                {
                    cookies.Add(new Cookie(pair.Substring(0, separator).Trim(), pair.Substring(separator + 1).Trim(), "/", uri.Host));
                }
            }
            return cookies;
        }
    }
}
