/*
 * Lists the kinds of value that a ribbon editor can take.
 */
namespace Bentley.LorneRia.Constructs.RibbonToolbar
{
    public enum EditorDataType
    {
        Double,
        Integer,
        Quantity,
        String
    }
}
