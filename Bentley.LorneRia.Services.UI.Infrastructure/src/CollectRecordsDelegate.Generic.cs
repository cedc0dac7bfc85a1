/*
 * Generic callback returning the full set of records of type T.
 */
namespace Bentley.LorneRia.Services.UI.Infrastructure
{
    public delegate T[] CollectRecordsDelegate<T>();
}
