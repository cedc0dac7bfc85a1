namespace Bentley.Structural.UnitsApi1
{
    /// <summary>
    /// Time units. 0 is "not set". The names after the first block are the other spellings the
    /// callers use for the same unit.
    /// </summary>
    public enum TimeUnit
    {
        Seconds = 1,

        Second = Seconds, S = Seconds, SEC = Seconds, SECONDS = Seconds, SecsBig = Seconds, TIME_SI_SECOND = Seconds,
    }
}
