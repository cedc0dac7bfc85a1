/*
 * Callback returning the currently selected records as an untyped sequence.
 */
using System.Collections;
namespace Bentley.LorneRia.Services.UI.Infrastructure
{
    public delegate IEnumerable CollectSelectedRecordsDelegate();
}
