/*
 * Receives help-context sync notifications, given the message type as an int.
 */
namespace Bentley.Staad.Gui.Shared.Interfaces
{
    #region Public interface
    public interface IUISyncHelpContextMonitor
    {
        void OnUserInterfaceSyncHelpContext(int iSyncMessageType);
    }
    #endregion
}
