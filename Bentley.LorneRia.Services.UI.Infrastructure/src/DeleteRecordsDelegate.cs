/*
 * Callback that deletes records identified by an array of integers.
 */
namespace Bentley.LorneRia.Services.UI.Infrastructure
{
    public delegate void DeleteRecordsDelegate(int[] item);
}
