/*
 * Message log service: returns, clears and copies the logged messages to the clipboard, supplies
 * the log's context menu, reports whether messages exist, and exposes settable SelectAll and
 * InvalidateLog actions.
 */
using System;
using System.Windows.Controls;
using Bentley.LorneRia.Constructs.MessageLog;
namespace Bentley.LorneRia.Services.UI.Infrastructure
{
    public interface IMessageLogService
    {
        LogMessage[] GetMessages();
        void ClearMessageLog();
        void CopyMessagesToClipboard();
        ContextMenu GetContextMenu();
        Action SelectAll { get; set; }
        Action InvalidateLog { get; set; }
        bool ExistMessages();
    }
}
