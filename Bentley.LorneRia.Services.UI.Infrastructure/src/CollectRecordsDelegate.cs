/*
 * Callback returning the SelectableItem records for an item list.
 */
using Bentley.LorneRia.Constructs.SelectableItemList;
namespace Bentley.LorneRia.Services.UI.Infrastructure
{
    public delegate SelectableItem[] CollectRecordsDelegate();
}
