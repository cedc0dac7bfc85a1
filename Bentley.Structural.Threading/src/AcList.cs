using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Bentley.Structural.Threading
{
    /// <summary>
    /// A list that is filled while building and becomes read-only once Freeze is called, so it can be
    /// read from several threads without locks.
    /// </summary>
    public class AcList<T> : Collection<T>
    {
        private bool m_frozen;

        public AcList(int capacity) : base(new List<T>(capacity))
        {
        }

        public void Freeze()
        {
            m_frozen = true;
        }

        protected override void InsertItem(int index, T item)
        {
            CheckNotFrozen();
            base.InsertItem(index, item);
        }

        protected override void SetItem(int index, T item)
        {
            CheckNotFrozen();
            base.SetItem(index, item);
        }

        protected override void RemoveItem(int index)
        {
            CheckNotFrozen();
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            CheckNotFrozen();
            base.ClearItems();
        }

        private void CheckNotFrozen()
        {
            if (m_frozen)
            {
                throw new InvalidOperationException("The list is frozen.");
            }
        }
    }
}
