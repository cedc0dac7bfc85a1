using Bentley.LorneRia.Constructs.ControlArray;

namespace Bentley.LorneRia.DesktopControls.ControlArray
{
    /// <summary>
    /// A check box's binding; undefined shows neither checked nor unchecked.
    /// </summary>
    public class CheckItemBind : BaseItemBind
    {
        private readonly CheckItem m_item;

        public CheckItemBind(CheckItem item)
            : base(item)
        {
            m_item = item;
        }

        public string Caption
        {
            get { return m_item.Caption; }
        }

        public bool? IsChecked
        {
            get { return IsUndefined ? (bool?)null : m_item.LinkedValue.Value; }
            set
            {
                // Both null and false are committed as false.
                bool isChecked = value == true;
                Commit(isChecked, () => m_item.LinkedValue.Value = isChecked);
            }
        }
    }
}
