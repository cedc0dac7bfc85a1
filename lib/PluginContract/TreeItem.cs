using System.Collections.Generic;

namespace PluginContract
{
    /// <summary>
    /// One node of a library's folder tree as the host's tree view shows it: a folder or a
    /// document with its link, and its children in display order.
    /// </summary>
    public class TreeItem
    {
        public string Title { get; set; }
        public string Url { get; set; }
        public string Type { get; set; }
        public string UniqueId { get; set; }
        public string ParentUniqueId { get; set; }
        public string SortOrder { get; set; }
        public string Description { get; set; }
        public string ParentLink { get; set; }
        public string LibraryName { get; set; }
        public TreeItemData data { get; set; } = new TreeItemData();
        public List<TreeItem> children { get; set; } = new List<TreeItem>();
    }
}
