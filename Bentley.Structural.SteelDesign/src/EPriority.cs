namespace Bentley.Structural.SteelDesign
{
    /// <summary>
    /// Represents priority over a given filter object.
    /// </summary>
    public enum EPriority
    {
        /// <summary>
        /// Highest priority.
        /// </summary>
        High,
        /// <summary>
        /// Normal priority.
        /// </summary>
        Medium,
        /// <summary>
        /// Lowest priority.
        /// </summary>
        Low
    }
}
