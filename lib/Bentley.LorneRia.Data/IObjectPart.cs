namespace Bentley.LorneRia.Data
{
    /// <summary>
    /// A group of values an item owns (its releases, its offsets, its support): copied and stored
    /// with the item, never shared between items.
    /// </summary>
    public interface IObjectPart
    {
    }
}
