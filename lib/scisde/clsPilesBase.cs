namespace scisde
{
    /// <summary>
    /// Pile cap design element that a code's pile cap element derives from. The pile cap manager
    /// only creates and hands on the element; no member of it is called in this build.
    /// </summary>
    public class clsPilesBase
    {
    }
}
