/*
 * Receives UI event sync notifications, given the message type as an int.
 */
namespace Bentley.Staad.Gui.Shared.Interfaces
{
    #region Public interface
    public interface IUISyncEventMonitor
    {
        void OnUserInterfaceSyncEvent(int iSyncMessageType);
    }
    #endregion
}
