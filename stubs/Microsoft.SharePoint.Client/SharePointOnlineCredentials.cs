// Stand-in for the SharePoint client object model's online sign-in (a sign-in service, not to be
// had here): it keeps the user name and refuses to sign in.
using System;
using System.Net;
using System.Security;

namespace Microsoft.SharePoint.Client
{
    public class SharePointOnlineCredentials : ICredentials
    {
        public SharePointOnlineCredentials(string username, SecureString password)
        {
            UserName = username;
        }

        public string UserName { get; private set; }

        public string GetAuthenticationCookie(Uri url)
        {
            throw new NotSupportedException("No SharePoint Online sign-in service here: " + url);
        }

        public NetworkCredential GetCredential(Uri uri, string authType)
        {
            return null;
        }
    }
}
