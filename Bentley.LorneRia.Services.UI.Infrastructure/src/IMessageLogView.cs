/*
 * Message log view contract: a data context, a context menu and a select-all command.
 */
using System.Windows.Controls;
namespace Bentley.LorneRia.Services.UI.Infrastructure
{
    public interface IMessageLogView
    {
        object Context { get; set; }
        ContextMenu MessageLogContextMenu { get; set; }
        void SelectAll();
    }
}
