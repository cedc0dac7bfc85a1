/*
 * Bit flags for UI actions; each member is a distinct power of two from 1 to 4096, so values
 * combine with |, for example MouseWait | UpdateImage is 33.
 */
using System;
namespace Bentley.LorneRia.Services.UI.Infrastructure
{
    [Flags]
    public enum ActionFlags
    {
        MouseWait = 1,
        Transactions = 2,
        BeforeDataChanges = 4,
        NotifyDataChanges = 8,
        UpdateWorksheet = 16,
        UpdateImage = 32,
        XYGraphInvalidate = 64,
        MessageLogClear = 128,
        MessageLogMinimize = 256,
        MessageLogMaximize = 512,
        UpdateRangeLegend = 1024,
        HighlightItemsWorksheet = 2048,
        UpdateCatalog = 4096,
    }
}
