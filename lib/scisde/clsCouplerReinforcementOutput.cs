namespace scisde
{
    /// <summary>
    /// Result of the reinforcement design of a coupling beam.
    /// </summary>
    public class clsCouplerReinforcementOutput
    {
    }
}
