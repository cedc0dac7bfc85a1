/*
 * Severity of a message: information, warning or error.
 */
namespace Bentley.LorneRia.Services
{
    public enum MessageType
    {
        Info,
        Warning,
        Error
    }
}
