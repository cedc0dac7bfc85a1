/*
 * Carries a command's UI state (enabled, checked, radio-style check and text), which
 * CanExecuteCommand receives to update.
 */
namespace Bentley.Staad.Gui.Shared.Interfaces
{
    public interface ICmdUITarget
    {
        #region Properties
        bool Enabled { get; set; }
        bool Checked { get; set; }
        bool RadioCheck { get; set; }
        string Text { get; set; }
        #endregion
    }
}
