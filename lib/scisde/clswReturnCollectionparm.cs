namespace scisde
{
    /// <summary>
    /// Result of a footing design run.
    /// </summary>
    public class clswReturnCollectionparm
    {
    }
}
