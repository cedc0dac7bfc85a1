using System;
using System.ComponentModel;
using Bentley.LorneRia.Constructs.ControlArray;

namespace Bentley.LorneRia.DesktopControls.ControlArray
{
    /// <summary>
    /// What a control array's editor binds to: the item's enabled state, hint and undefined
    /// state, and its value. A value is written through Commit: the array is asked first
    /// (PreviewValueChange) and told after (ValueChanged). The item's change notices refresh
    /// every binding.
    /// </summary>
    public abstract class BaseItemBind : INotifyPropertyChanged
    {
        private readonly ControlArrayBaseItem m_item;

        protected BaseItemBind(ControlArrayBaseItem item)
        {
            m_item = item;
            item.NotifyHandler += NotifyChange;
        }

        public ControlArrayBaseItem Item
        {
            get { return m_item; }
        }

        public bool IsEnabled
        {
            get { return m_item.IsEnabled == null || m_item.IsEnabled.Value; }
        }

        public string Hint
        {
            get { return m_item.Hint; }
        }

        public bool IsUndefined
        {
            get { return m_item.IsUndefined; }
        }

        public virtual bool HasError
        {
            get { return false; }
        }

        internal Func<object, bool> PreviewValueChange { get; set; }

        internal Action<object> ValueChanged { get; set; }

        /// <summary>
        /// Writes a new value when the array accepts it; false when refused.
        /// </summary>
        protected bool Commit(object value, Action write)
        {
            if (PreviewValueChange != null && !PreviewValueChange(value))
            {
                NotifyChange(string.Empty);
                return false;
            }
            write();
            ValueChanged?.Invoke(value);
            NotifyChange(string.Empty);
            return true;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public void NotifyChange(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName ?? string.Empty));
        }
    }
}
