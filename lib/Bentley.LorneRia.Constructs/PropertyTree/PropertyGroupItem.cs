namespace Bentley.LorneRia.Constructs.PropertyTree
{
    /// <summary>
    /// A group row: its children are the group's properties.
    /// </summary>
    public class PropertyGroupItem : PropertyBaseItem
    {
        public PropertyGroupItem(int id, string property)
            : base(id, property)
        {
        }
    }
}
