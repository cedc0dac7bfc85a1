namespace Bentley.LorneRia.Constructs.PropertyTree
{
    /// <summary>
    /// A row with a caption and no editor.
    /// </summary>
    public class PropertyEmptyDataItem : PropertyBaseItem
    {
        public PropertyEmptyDataItem(int id, string property)
            : base(id, property)
        {
        }
    }
}
