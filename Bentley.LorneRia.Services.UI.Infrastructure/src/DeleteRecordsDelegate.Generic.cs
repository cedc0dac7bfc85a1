/*
 * Callback that deletes the given typed records, passed together as one array.
 */
namespace Bentley.LorneRia.Services.UI.Infrastructure
{
    public delegate void DeleteRecordsDelegate<T>(T[] Records);
}
