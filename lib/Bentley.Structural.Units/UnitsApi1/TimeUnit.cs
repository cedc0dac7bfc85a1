namespace Bentley.Structural.UnitsApi1
{
    /// <summary>
    /// Time units. 0 is "not set".
    /// </summary>
    public enum TimeUnit
    {
        Seconds = 1,
    }
}
