/*
 * Receives UI context sync notifications, given the message type as an int.
 */
namespace Bentley.Staad.Gui.Shared.Interfaces
{
    #region Public interface
    public interface IUISyncContextMonitor
    {
        void OnUserInterfaceSyncContext(int iSyncMessageType);
    }
    #endregion
}
