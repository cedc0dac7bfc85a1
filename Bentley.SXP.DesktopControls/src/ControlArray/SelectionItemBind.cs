using Bentley.LorneRia.Constructs;

namespace Bentley.LorneRia.DesktopControls.ControlArray
{
    /// <summary>
    /// The binding of an editor choosing one entry (combo, list box, radio buttons): the entries
    /// and the selected index (-1 when undefined).
    /// </summary>
    public class SelectionItemBind : BaseItemBind
    {
        private readonly IPropertyLinker<string[]> m_items;
        private readonly IPropertyLinker<int> m_selected;

        public SelectionItemBind(Constructs.ControlArray.ControlArrayBaseItem item, IPropertyLinker<string[]> items, IPropertyLinker<int> selected)
            : base(item)
        {
            m_items = items;
            m_selected = selected;
        }

        public string[] Items
        {
            get { return m_items == null ? new string[0] : m_items.Value; }
        }

        public int SelectedIndex
        {
            get { return IsUndefined ? -1 : m_selected.Value; }
            set
            {
                if (value < 0)
                {
                    return;
                }
                Commit(value, () => m_selected.Value = value);
            }
        }
    }
}
