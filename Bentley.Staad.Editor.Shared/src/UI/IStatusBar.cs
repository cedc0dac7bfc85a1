namespace Bentley.Staad.Editor.Shared.UI
{
    /// <summary>
    /// Defines the contracts available for the client to interact with a status bar. Clients can invoke these methods
    /// to update status messages during their execution.
    /// </summary>
    public interface IStatusBar
    {
        /// <summary>
        /// Updates the message that is displayed on the status bar.
        /// </summary>
        /// <param name="statusText"></param>
        void UpdateStatusBarText(string statusText);

        /// <summary>
        /// Resets the message on the status bar to default values.
        /// </summary>
        void ResetStatusBarText();
    }
}
