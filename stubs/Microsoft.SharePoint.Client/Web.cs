// Stand-in for the SharePoint client object model (CSOM; not served as a package here). It answers
// from a folder that stands for the site: SHAREPOINT_SITE_FOLDER, else SharePointSite beside this
// assembly. Each list is <title>.xml there (<List RootFolder="/server/relative/url"> with one
// <Item ID=".." FSObjType="0|1" FileRef=".." FileDirRef=".." other fields as attributes/>), and
// a file at a server-relative URL is the file at that path under the folder.
namespace Microsoft.SharePoint.Client
{
    public class Web
    {
        private readonly ClientContext m_context;

        internal Web(ClientContext context)
        {
            m_context = context;
            Lists = new ListCollection(context);
        }

        public ListCollection Lists { get; private set; }

        public Folder GetFolderByServerRelativeUrl(string serverRelativeUrl)
        {
            return new Folder(m_context, serverRelativeUrl);
        }
    }
}
