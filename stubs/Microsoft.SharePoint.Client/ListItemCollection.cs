// Stand-in for the SharePoint client object model (CSOM; not served as a package here). It answers
// from a folder that stands for the site: SHAREPOINT_SITE_FOLDER, else SharePointSite beside this
// assembly. Each list is <title>.xml there (<List RootFolder="/server/relative/url"> with one
// <Item ID=".." FSObjType="0|1" FileRef=".." FileDirRef=".." other fields as attributes/>), and
// a file at a server-relative URL is the file at that path under the folder.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Microsoft.SharePoint.Client
{
    /// <summary>
    /// The items a CAML query selects from a list. Supported: the view's Scope (none: the items
    /// directly in the folder; RecursiveAll: everything below it), an Eq condition in Where, and
    /// OrderBy on one field.
    /// </summary>
    public class ListItemCollection : ClientObject, IEnumerable<ListItem>
    {
        private readonly string m_listTitle;
        private readonly CamlQuery m_query;
        private List<ListItem> m_items;

        internal ListItemCollection(ClientContext context, string listTitle, CamlQuery query) : base(context)
        {
            m_listTitle = listTitle;
            m_query = query;
        }

        public int Count
        {
            get { return Items.Count; }
        }

        public ListItem this[int index]
        {
            get { return Items[index]; }
        }

        private List<ListItem> Items
        {
            get
            {
                if (m_items == null)
                {
                    throw new InvalidOperationException("The collection has not been initialized: load it and call ExecuteQuery first.");
                }
                return m_items;
            }
        }

        internal override void Retrieve()
        {
            string path = Path.Combine(Context.SiteFolder, m_listTitle + ".xml");
            if (!System.IO.File.Exists(path))
            {
                throw new ServerException("List '" + m_listTitle + "' does not exist at site with URL '" + Context.Url + "'.");
            }
            XElement list = XElement.Load(path);
            XElement view = XElement.Parse(string.IsNullOrEmpty(m_query.ViewXml) ? "<View/>" : m_query.ViewXml);
            string folder = (m_query.FolderServerRelativeUrl ?? (string)list.Attribute("RootFolder") ?? string.Empty).TrimEnd('/');
            bool recursive = ((string)view.Attribute("Scope") ?? string.Empty).StartsWith("Recursive", StringComparison.OrdinalIgnoreCase);

            IEnumerable<Dictionary<string, object>> rows = list.Elements("Item")
                .Select(item => item.Attributes().ToDictionary(a => a.Name.LocalName, a => (object)a.Value))
                .Where(row => InFolder(row, folder, recursive));

            XElement eq = view.Descendants("Where").Descendants("Eq").FirstOrDefault();
            if (eq != null)
            {
                string field = (string)eq.Element("FieldRef").Attribute("Name");
                XElement value = eq.Element("Value");
                rows = rows.Where(row => SameValue(row.ContainsKey(field) ? (string)row[field] : null, value.Value, (string)value.Attribute("Type")));
            }
            XElement orderBy = view.Descendants("OrderBy").Elements("FieldRef").FirstOrDefault();
            if (orderBy != null)
            {
                string field = (string)orderBy.Attribute("Name");
                Func<Dictionary<string, object>, IComparable> key = row => SortKey(row.ContainsKey(field) ? (string)row[field] : null);
                rows = string.Equals((string)orderBy.Attribute("Ascending"), "FALSE", StringComparison.OrdinalIgnoreCase)
                    ? rows.OrderByDescending(key) : rows.OrderBy(key);
            }
            m_items = rows.Select(row => new ListItem(row)).ToList();
        }

        private static bool InFolder(Dictionary<string, object> row, string folder, bool recursive)
        {
            if (recursive)
            {
                object fileRef;
                return folder.Length == 0 || (row.TryGetValue("FileRef", out fileRef) && ((string)fileRef).StartsWith(folder + "/", StringComparison.OrdinalIgnoreCase));
            }
            object dirRef;
            string parent = row.TryGetValue("FileDirRef", out dirRef) ? ((string)dirRef).TrimEnd('/') : string.Empty;
            return parent.Length == 0 || string.Equals(parent, folder, StringComparison.OrdinalIgnoreCase);
        }

        private static bool SameValue(string actual, string wanted, string type)
        {
            double a, b;
            if ((type == "Number" || type == "Integer" || type == "Counter")
                && double.TryParse(actual, out a) && double.TryParse(wanted, out b))
            {
                return a == b;
            }
            return string.Equals(actual, wanted, StringComparison.OrdinalIgnoreCase);
        }

        private static IComparable SortKey(string value)
        {
            double number;
            return double.TryParse(value, out number) ? (IComparable)number : value ?? string.Empty;
        }

        public IEnumerator<ListItem> GetEnumerator()
        {
            return Items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
