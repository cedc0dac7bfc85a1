/*
 * Gives a module one place to reach the application window and the shared services: view models,
 * handlers, sync monitors, dialogs and the unit system. PreviousWindowState is its only settable
 * member.
 */
using System.Windows;

namespace Bentley.Staad.Gui.Shared.Interfaces
{
    public interface IWindowManager 
    {
        #region Properties
        Window AppWindow { get; }

        IApplicationViewModel AppViewModel { get; }
        IAcceleratorKeyHandler AccKeyHandler { get; }
        IWindowsMessageListener WinMessageListener { get; }

        IUISyncMonitorContainer SyncMonitors { get; }

        IStatusBarViewModel StatusBar { get; }
        IPageLayoutHandler PageLayoutHandler { get; }
        IDialogService DialogServiceProvider { get; }

        IUnitSystem UnitSystem { get; }

        WindowState PreviousWindowState { get; set; }
        #endregion

        #region Methods
        void SetFocusToRibbon();
        #endregion
    }
}
