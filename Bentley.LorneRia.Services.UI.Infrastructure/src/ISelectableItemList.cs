/*
 * Untyped record list with create, reset and delete, where deletions arrive as a non-generic
 * IList.
 */
using System.Collections;
using Unity;

namespace Bentley.LorneRia.Services.UI.Infrastructure
{
    public interface ISelectableItemList
    {
        object CreateRecord();
        void ResetRecords();
        void DeleteRecords(IList list);
        string IconResourceUri { get; }
        IEnumerable Records { get; }
        string Title { get; }
    }
}
