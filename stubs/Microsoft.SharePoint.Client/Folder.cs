// Stand-in for the SharePoint client object model (CSOM; not served as a package here). It answers
// from a folder that stands for the site: SHAREPOINT_SITE_FOLDER, else SharePointSite beside this
// assembly. Each list is <title>.xml there (<List RootFolder="/server/relative/url"> with one
// <Item ID=".." FSObjType="0|1" FileRef=".." FileDirRef=".." other fields as attributes/>), and
// a file at a server-relative URL is the file at that path under the folder.
using System.IO;

namespace Microsoft.SharePoint.Client
{
    public class Folder : ClientObject
    {
        internal Folder(ClientContext context, string serverRelativeUrl) : base(context)
        {
            ServerRelativeUrl = serverRelativeUrl;
            Files = new FileCollection(context, serverRelativeUrl);
        }

        public string ServerRelativeUrl { get; private set; }

        public FileCollection Files { get; private set; }

        internal override void Retrieve()
        {
            if (!Directory.Exists(Context.LocalPath(ServerRelativeUrl)))
            {
                throw new ServerException("File Not Found: folder " + ServerRelativeUrl);
            }
        }
    }
}
