namespace Bentley.LorneRia.Constructs.MessageLog
{
    /// <summary>
    /// A message of the message log: its type, its text and the detail lines shown as bullets.
    /// </summary>
    public interface IMessageItem
    {
        MessageType MessageType { get; }

        string MainText { get; }

        string[] Details { get; }
    }
}
