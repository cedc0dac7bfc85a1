/*
 * Lists the severity of a message log entry: info, warning or error.
 */
namespace Bentley.LorneRia.Constructs.MessageLog
{
    public enum MessageType
    {
        Info,
        Warning,
        Error
    }
}
