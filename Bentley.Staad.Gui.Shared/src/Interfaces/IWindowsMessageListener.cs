/*
 * Receives custom window messages as a map from message name to integer message id.
 */
using System.Collections.Generic;

namespace Bentley.Staad.Gui.Shared.Interfaces
{
    #region Public interface
    public interface IWindowsMessageListener
    {
        void UpdateCustomWindowMessageList(Dictionary<string, int> messageList);
    }
    #endregion
}
