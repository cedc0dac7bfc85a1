namespace scisde
{
    /// <summary>
    /// Result of the link design of a coupling beam with diagonal bars.
    /// </summary>
    public class clsCouplerBeamDiagonalLinkDesignResult
    {
    }
}
