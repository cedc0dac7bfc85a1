namespace SharePointPlugin
{
    /// <summary>
    /// A user (or other object) referred to by Yammer messages.
    /// </summary>
    internal class Reference
    {
        public string id { get; set; }
        public string full_name { get; set; }
        public string mugshot_url { get; set; }
    }
}
