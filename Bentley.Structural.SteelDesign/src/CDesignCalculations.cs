namespace Bentley.Structural.SteelDesign
{
    /// <summary>
    /// Function used for calculation ratio filter.
    /// </summary>
    /// <returns>
    /// Result of a ratio calculated can be empty (when N/A).
    /// </returns>
    public delegate double? DResultFunction();
}
