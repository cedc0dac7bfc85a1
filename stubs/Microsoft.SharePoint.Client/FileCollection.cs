// Stand-in for the SharePoint client object model (CSOM; not served as a package here). It answers
// from a folder that stands for the site: SHAREPOINT_SITE_FOLDER, else SharePointSite beside this
// assembly. Each list is <title>.xml there (<List RootFolder="/server/relative/url"> with one
// <Item ID=".." FSObjType="0|1" FileRef=".." FileDirRef=".." other fields as attributes/>), and
// a file at a server-relative URL is the file at that path under the folder.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Microsoft.SharePoint.Client
{
    public class FileCollection : ClientObject, IEnumerable<File>
    {
        private readonly string m_folderUrl;
        private List<File> m_files = new List<File>();

        internal FileCollection(ClientContext context, string folderUrl) : base(context)
        {
            m_folderUrl = folderUrl;
        }

        public int Count
        {
            get { return m_files.Count; }
        }

        public File this[int index]
        {
            get { return m_files[index]; }
        }

        internal override void Retrieve()
        {
            string folder = Context.LocalPath(m_folderUrl);
            m_files = Directory.Exists(folder)
                ? Directory.GetFiles(folder).OrderBy(f => f).Select(f => new File(m_folderUrl.TrimEnd('/') + "/" + Path.GetFileName(f))).ToList()
                : new List<File>();
        }

        public IEnumerator<File> GetEnumerator()
        {
            return m_files.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
