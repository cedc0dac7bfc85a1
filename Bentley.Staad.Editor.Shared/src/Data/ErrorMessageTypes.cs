namespace Bentley.Staad.Editor.Shared.Data
{
    /// <summary>
    /// Enumeration of the error sweverities.
    /// </summary>
    public enum ErrorMessageTypes
    {
        /// <summary>
        /// The numeric values rise with severity, so Error ranks above Warning and Info.
        /// </summary>
        None = 0,

        Info = 1,

        Warning = 2,

        Error = 3
    }
}
