namespace PluginContract
{
    /// <summary>
    /// The data the host's tree view keeps with a node: the link it opens and the text it shows.
    /// </summary>
    public class TreeItemData
    {
        public string Url { get; set; }
        public string Description { get; set; }
    }
}
