namespace General.Core
{
    /// <summary>
    /// Representa los tipos de lista que se pueden visualizar en una aplicación desarrollada en MS Windows Form's
    /// </summary>
    public enum ListItemType
    {
        /// <summary>
        /// Explicit values stay fixed even if the members are reordered.
        /// </summary>
        ComboBox = 0,
        MultipleSelectionComboBox = 1,
        ListBox = 2,
        RadioButtonList = 3,
        MultipleSelectionListBox = 4
    }
}
