namespace Bentley.LorneRia.Constructs
{
    /// <summary>
    /// Tells a view that a property of the description changed; an empty name means all of them.
    /// </summary>
    public delegate void NotifyChangeHandler(string propertyName);
}
