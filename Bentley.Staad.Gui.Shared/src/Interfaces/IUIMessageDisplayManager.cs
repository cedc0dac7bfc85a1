/*
 * Shows message boxes, desktop alerts, busy indicators and file dialogs for a module. A busy
 * indicator is opened in plain or determinate form, updated with text or a progress value, and
 * then closed. The file dialogs return the chosen path as a string.
 */
namespace Bentley.Staad.Gui.Shared.Interfaces
{
    #region Public interface
    public interface IUIMessageDisplayManager
    {
        int DisplayMessageBox(string message);
        void DisplayDesktopAlert(string message);
        void DisplayBusyIndicator();
        void DisplayBusyIndicatorAsDeterminate();
        void CloseBusyIndicator();
        void UpdateBusyIndicatorText(string messageText);
        void UpdateBusyIndicatorProgressValue(double progressValue);
        int IsModelRedrawCancellationRequested();
        string DisplayFileOpenDialog(string defaultFileName, string defaultExtension, string filter, string initialDirectory);
        string DisplayFileSaveDialog(string defaultFileName, string defaultExtension, string filter, string initialDirectory);
    }
    #endregion
}
