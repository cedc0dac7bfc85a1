namespace Bentley.LorneRia.Services.Database {
    /// <summary>
    /// Kinds of custom section shapes.
    /// </summary>
    internal enum CustomSectionType {
        /// <summary>
        /// Values are explicit, so reordering members does not renumber them.
        /// </summary>
        Closed = 0,
        Open = 1,
        Solid = 2,
    }
}
