namespace Bentley.LorneRia.Services
{
    /// <summary>
    /// One message a check gives for one element.
    /// </summary>
    public class MessageItem
    {
        public MessageItem(MessageType type, string message)
        {
            Type = type;
            Message = message;
        }

        public MessageType Type { get; }

        public string Message { get; }
    }
}
