/*
 * Sets the message, load-case and input-unit status panel texts, and resets the panels, given the
 * new and previous workflow modes as ints.
 */
namespace Bentley.Staad.Gui.Shared.Interfaces
{
    public interface IStatusBarViewModel
    {
        #region Methods
        void SetMessageStatusPanelText(string messageText);
        void SetLoadCaseStatusPanelText(string messageText);
        void SetInputUnitStatusPanelText(string messageText);
        void ResetStatusPanelTexts(int selectedWorkflowType, int previousWorkflowModeType);
        #endregion
    }
}
