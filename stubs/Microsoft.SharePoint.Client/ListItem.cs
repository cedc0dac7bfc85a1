// Stand-in for the SharePoint client object model (CSOM; not served as a package here). It answers
// from a folder that stands for the site: SHAREPOINT_SITE_FOLDER, else SharePointSite beside this
// assembly. Each list is <title>.xml there (<List RootFolder="/server/relative/url"> with one
// <Item ID=".." FSObjType="0|1" FileRef=".." FileDirRef=".." other fields as attributes/>), and
// a file at a server-relative URL is the file at that path under the folder.
using System.Collections.Generic;

namespace Microsoft.SharePoint.Client
{
    public class ListItem
    {
        internal ListItem(Dictionary<string, object> fieldValues)
        {
            FieldValues = fieldValues;
        }

        public Dictionary<string, object> FieldValues { get; private set; }

        /// <summary>
        /// A field the item has no value for reads as null.
        /// </summary>
        public object this[string fieldName]
        {
            get
            {
                object value;
                return FieldValues.TryGetValue(fieldName, out value) ? value : null;
            }
        }

        public FileSystemObjectType FileSystemObjectType
        {
            get { return (this["FSObjType"] as string) == "1" ? FileSystemObjectType.Folder : FileSystemObjectType.File; }
        }
    }
}
