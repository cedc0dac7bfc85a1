namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// The direction of notional loads.
    /// </summary>
    public enum NotionalLoadDirection
    {
        X,
        Z
    }
}
