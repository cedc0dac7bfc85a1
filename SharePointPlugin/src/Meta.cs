namespace SharePointPlugin
{
    /// <summary>
    /// The paging information of a page of Yammer messages.
    /// </summary>
    internal class Meta
    {
        public bool older_available { get; set; }
    }
}
