/*
 * Severity of a logged message: error, warning or info.
 */
namespace General.Core
{
    public enum MessageLogType
    {
        Error,
        Warning,
        Info
    }
}
