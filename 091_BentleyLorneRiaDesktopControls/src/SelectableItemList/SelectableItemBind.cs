using System.ComponentModel;
using Bentley.LorneRia.Constructs.SelectableItemList;

namespace Bentley.LorneRia.DesktopControls.SelectableItemList
{
    /// <summary>
    /// An entry of a selectable item list as its view binds it: its caption can be edited in
    /// place and its selection is shown.
    /// </summary>
    public class SelectableItemBind : SelectableItem, INotifyPropertyChanged
    {
        private bool m_isSelected;

        public SelectableItemBind(int id, string caption, string iconName = null)
            : base(id, caption, iconName)
        {
        }

        public bool IsSelected
        {
            get { return m_isSelected; }
            set
            {
                m_isSelected = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsSelected"));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
