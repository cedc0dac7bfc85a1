/*
 * Each item class passes one of these to RibbonBaseItem; every edit box shares EditText.
 */
namespace Bentley.LorneRia.Constructs.RibbonToolbar
{
    public enum RibbonItemType
    {
        Button,
        ComboBox,
        DropDown,
        EditText,
        SplitToggle,
        SplitButton,
        Toggle
    }
}
