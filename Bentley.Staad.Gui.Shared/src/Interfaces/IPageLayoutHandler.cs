/*
 * Switches the page layout, given a workflow mode and a layout number, both passed as ints.
 */
namespace Bentley.Staad.Gui.Shared.Interfaces
{
    #region Public interface
    public interface IPageLayoutHandler
    {
        void SetPageLayout(int workflowMode, int pageLayoutNo);
    }
    #endregion
}
