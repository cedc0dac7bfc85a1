/*
 * Bundles three record lists for the changed callback, replacing null lists with empty arrays so
 * readers can loop without null checks.
 */
namespace Bentley.LorneRia.DesktopControls.Worksheet
{
    /// <summary>
    /// The records a change added, modified and deleted.
    /// </summary>
    internal class DataChangedItemsInfo
    {
        public DataChangedItemsInfo(object[] added, object[] modified, object[] deleted)
        {
            Added = added ?? new object[0];
            Modified = modified ?? new object[0];
            Deleted = deleted ?? new object[0];
        }

        public object[] Added { get; private set; }

        public object[] Modified { get; private set; }

        public object[] Deleted { get; private set; }
    }
}
