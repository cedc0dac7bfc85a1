namespace scisde
{
    /// <summary>
    /// Result of a footing plan area recalculation.
    /// </summary>
    public class clswRtnAreaReCalcCollparm
    {
    }
}
