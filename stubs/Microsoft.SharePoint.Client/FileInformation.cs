// Stand-in for the SharePoint client object model (CSOM; not served as a package here). It answers
// from a folder that stands for the site: SHAREPOINT_SITE_FOLDER, else SharePointSite beside this
// assembly. Each list is <title>.xml there (<List RootFolder="/server/relative/url"> with one
// <Item ID=".." FSObjType="0|1" FileRef=".." FileDirRef=".." other fields as attributes/>), and
// a file at a server-relative URL is the file at that path under the folder.
using System.IO;

namespace Microsoft.SharePoint.Client
{
    public class FileInformation
    {
        internal FileInformation(Stream stream)
        {
            Stream = stream;
        }

        public Stream Stream { get; private set; }
    }
}
