/*
 * Describes a Steel AutoDrafter module that creates a WinForms host control and receives an
 * IWindowManager for access to shared services. It loads and saves files, and it switches page
 * layouts and runs commands by integer id. CanExecuteCommand updates an ICmdUITarget with the
 * command's state.
 */
using System.Windows.Forms;

namespace Bentley.Staad.Gui.Shared.Interfaces 
{
    public interface ISteelAutoDrafterModule 
    {
        #region Methods
        Control CreateHostControl();
        void RegisterWindowManager(IWindowManager windowManager);

        bool LoadFile(string fileToLoad, int baseUnitType);
        bool SaveFile();
        bool SetPageLayout(int pageLayoutType);
        bool IsPageLayout(int pageLayoutType);
        bool ExecuteCommand(int commandId);
        bool CanExecuteCommand(int commandId, ICmdUITarget cmdUi);
        #endregion
    }
}
