namespace Bentley.Structural.Geometry
{
    /// <summary>
    /// The kind of task a progress reports on.
    /// </summary>
    public enum TaskType
    {
        Normal,
        Cancelable,
    }
}
