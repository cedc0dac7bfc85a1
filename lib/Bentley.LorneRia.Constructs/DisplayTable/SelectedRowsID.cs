/*
 * Callback that receives the IDs of the selected table rows.
 */
namespace Bentley.LorneRia.Constructs.DisplayTable
{
    public delegate void SelectedRowsID(string[] ids);
}
