namespace Bentley.LorneRia.Constructs.RibbonToolbar
{
    /// <summary>
    /// Whether a separator goes before the panel an item starts.
    /// </summary>
    public enum GapType
    {
        None,
        Before
    }
}
