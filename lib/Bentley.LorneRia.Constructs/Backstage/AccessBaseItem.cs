namespace Bentley.LorneRia.Constructs.Backstage
{
    /// <summary>
    /// An entry of the backstage's main access list.
    /// </summary>
    public abstract class AccessBaseItem
    {
    }
}
