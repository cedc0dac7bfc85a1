namespace SharePointPlugin
{
    /// <summary>
    /// The text of a Yammer message.
    /// </summary>
    internal class MessageBody
    {
        public string plain { get; set; }
    }
}
