/*
 * Returns the context, event and help-context monitors and the message display manager for a host
 * module named by int, plus a connection helper that takes no module argument.
 */
namespace Bentley.Staad.Gui.Shared.Interfaces
{
    #region Public interface
    public interface IUISyncMonitorContainer
    {
        IUISyncContextMonitor GetSyncContextMonitor(int hostModuleName);
        IUISyncEventMonitor GetSyncEventMonitor(int hostModuleName);
        IUISyncHelpContextMonitor GetSyncHelpContextMonitor(int hostModuleName);
        IUIMessageDisplayManager GetMessageDisplayManager(int hostModuleName);
        IConnectionClientHelper GetConnectionClientHelper();
    }
    #endregion
}
