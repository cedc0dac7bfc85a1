// Stand-in for the SharePoint client object model (CSOM; not served as a package here). It answers
// from a folder that stands for the site: SHAREPOINT_SITE_FOLDER, else SharePointSite beside this
// assembly. Each list is <title>.xml there (<List RootFolder="/server/relative/url"> with one
// <Item ID=".." FSObjType="0|1" FileRef=".." FileDirRef=".." other fields as attributes/>), and
// a file at a server-relative URL is the file at that path under the folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;

namespace Microsoft.SharePoint.Client
{
    public class ClientContext
    {
        private readonly List<ClientObject> m_pending = new List<ClientObject>();

        public ClientContext(string webFullUrl)
        {
            Url = webFullUrl;
            Web = new Web(this);
        }

        public event EventHandler<WebRequestEventArgs> ExecutingWebRequest;

        public string Url { get; private set; }
        public Web Web { get; private set; }
        public ClientAuthenticationMode AuthenticationMode { get; set; }
        public ICredentials Credentials { get; set; }

        public bool HasPendingRequest
        {
            get { return m_pending.Count > 0; }
        }

        /// <summary>
        /// The site's folder on this machine: the environment variable, else SharePointSite
        /// beside this assembly.
        /// </summary>
        internal string SiteFolder
        {
            get
            {
                string folder = Environment.GetEnvironmentVariable("SHAREPOINT_SITE_FOLDER");
                if (string.IsNullOrEmpty(folder))
                {
                    folder = Path.Combine(Path.GetDirectoryName(typeof(ClientContext).Assembly.Location), "SharePointSite");
                }
                return folder;
            }
        }

        public void Load<T>(T clientObject) where T : ClientObject
        {
            m_pending.Add(clientObject);
        }

        /// <summary>
        /// Runs the queued loads. The request is prepared as for the server (handlers may set its
        /// cookies), then answered from the site folder; a missing site folder fails as an
        /// unreachable server does.
        /// </summary>
        public void ExecuteQuery()
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(new Uri(new Uri(Url.TrimEnd('/') + "/"), "_vti_bin/client.svc/ProcessQuery"));
            request.Method = "POST";
            ExecutingWebRequest?.Invoke(this, new WebRequestEventArgs(new WebRequestExecutor(request)));
            if (!Directory.Exists(SiteFolder))
            {
                m_pending.Clear();
                throw new WebException("The remote name could not be resolved: site folder " + SiteFolder + " not found", WebExceptionStatus.NameResolutionFailure);
            }
            List<ClientObject> pending = new List<ClientObject>(m_pending);
            m_pending.Clear();
            foreach (ClientObject clientObject in pending)
            {
                clientObject.Retrieve();
            }
        }

        /// <summary>
        /// The path under the site folder of a server-relative (or absolute) URL.
        /// </summary>
        internal string LocalPath(string serverRelativeUrl)
        {
            Uri absolute;
            if (Uri.TryCreate(serverRelativeUrl, UriKind.Absolute, out absolute) && absolute.Scheme.StartsWith("http"))
            {
                serverRelativeUrl = Uri.UnescapeDataString(absolute.AbsolutePath);
            }
            return Path.Combine(SiteFolder, serverRelativeUrl.TrimStart('/'));
        }
    }
}
