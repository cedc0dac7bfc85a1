namespace scisde
{
    /// <summary>
    /// Result of the diagonal bar design of a coupling beam.
    /// </summary>
    public class clsCouplerBeamDiagonalResult
    {
    }
}
