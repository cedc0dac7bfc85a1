namespace SharePointPlugin
{
    /// <summary>
    /// A user who liked a Yammer message.
    /// </summary>
    internal class LikedByName
    {
        public long user_id { get; set; }
        public string full_name { get; set; }
    }
}
