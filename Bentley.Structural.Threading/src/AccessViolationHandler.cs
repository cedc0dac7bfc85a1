namespace Bentley.Structural.Threading
{
    /// <summary>
    /// Handler to be called when an access violation is detected.
    /// </summary>
    /// <param name="violationType">The type of violation.</param>
    /// <param name="violator">The violating object.</param>
    public delegate void AccessViolationHandler(string violationType, object violator);
}
