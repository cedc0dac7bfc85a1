/*
 * Passes worksheet record changes to two callbacks. CanMakeChange asks the before-change callback,
 * which refuses by setting Cancel. The add, modify and remove helpers each report one list to the
 * changed callback and leave the other two lists null.
 */
using System;
using System.ComponentModel;

namespace Bentley.LorneRia.DesktopControls.Worksheet
{
    /// <summary>
    /// Asks before the records change (a handler may refuse) and tells which changed after.
    /// </summary>
    internal class DataChangeHandler
    {
        private readonly Action<CancelEventArgs> m_beforeChange;
        private readonly Action<DataChangedItemsInfo> m_changed;

        public DataChangeHandler(Action<CancelEventArgs> beforeChange, Action<DataChangedItemsInfo> changed)
        {
            m_beforeChange = beforeChange;
            m_changed = changed;
        }

        public bool CanMakeChange()
        {
            var args = new CancelEventArgs();
            // Both callbacks are called without a null check, so the constructor must get non-null
            // ones.
            m_beforeChange(args);
            return !args.Cancel;
        }

        public void AddItems(object[] items)
        {
            SeveralItemsOperations(items, null, null);
        }

        public void ModifiedItems(object[] items)
        {
            SeveralItemsOperations(null, items, null);
        }

        public void RemoveItems(object[] items)
        {
            SeveralItemsOperations(null, null, items);
        }

        public void SeveralItemsOperations(object[] added, object[] modified, object[] deleted)
        {
            m_changed(new DataChangedItemsInfo(added, modified, deleted));
        }
    }
}
