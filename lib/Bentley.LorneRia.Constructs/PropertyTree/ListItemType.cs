/*
 * Lists the editor styles a single-choice property row can use.
 */
namespace Bentley.LorneRia.Constructs.PropertyTree
{
    public enum ListItemType
    {
        Combo,
        List,
        RadioGroup,
        DropDownList,
        DropDownCombo
    }
}
