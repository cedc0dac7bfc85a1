/*
 * Lets holders of an edit box read its text's data type.
 */
namespace Bentley.LorneRia.Constructs.RibbonToolbar
{
    public interface IEditBoxItem
    {
        EditorDataType EditorDataType { get; }
    }
}
