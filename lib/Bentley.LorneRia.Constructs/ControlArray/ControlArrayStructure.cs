/*
 * Collects the controls of one row or column in the order they are added, and the view reads them
 * back in that order through Items. Every Add method appends to the same list, so the typed
 * overloads only limit which kinds of item can be passed in. The constructor sets Orientation, and
 * nothing in the class changes it afterwards.
 */
using System.Collections.Generic;

namespace Bentley.LorneRia.Constructs.ControlArray
{
    /// <summary>
    /// A row (or column) of editors the view builds in the order they were added.
    /// </summary>
    public class ControlArrayStructure
    {
        private readonly List<ControlArrayBaseItem> m_items = new List<ControlArrayBaseItem>();

        public ControlArrayStructure(OrientationType orientation)
        {
            Orientation = orientation;
        }

        public OrientationType Orientation { get; private set; }

        /// <summary>
        /// Returns the list itself typed as read-only, so a caller holding it also sees items added
        /// later.
        /// </summary>
        public IReadOnlyList<ControlArrayBaseItem> Items
        {
            get { return m_items; }
        }

        public void AddEditor(EditBoxItem item)
        {
            m_items.Add(item);
        }

        public void AddCheck(CheckItem item)
        {
            m_items.Add(item);
        }

        public void AddCombo(ComboBoxItem item)
        {
            m_items.Add(item);
        }

        public void AddMultipleSelectCombo(MultiSelectComboBoxItem item)
        {
            m_items.Add(item);
        }

        public void AddList(ListItem item)
        {
            m_items.Add(item);
        }

        /// <summary>
        /// This AddList overload takes the multiple-selection list; the argument's type decides
        /// which AddList runs.
        /// </summary>
        public void AddList(MultipleSelecctionListItem item)
        {
            m_items.Add(item);
        }

        public void AddRadioButton(RadioGroupItem item)
        {
            m_items.Add(item);
        }

        public void AddCustomContentCombo(CustomContentComboWorksheetItem item)
        {
            m_items.Add(item);
        }

        public void AddLabel(LabelItem item)
        {
            m_items.Add(item);
        }

        public void AddButton(ButtonItem item)
        {
            m_items.Add(item);
        }
    }
}
