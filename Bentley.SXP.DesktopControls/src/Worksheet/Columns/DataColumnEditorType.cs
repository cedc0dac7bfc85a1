/*
 * Lists the kinds of editor a worksheet column can use for its cells.
 */
namespace Bentley.LorneRia.DesktopControls.Worksheet.Columns
{
    public enum DataColumnEditorType
    {
        TextBox,
        ComboBox,
        ChechBox
    }
}
