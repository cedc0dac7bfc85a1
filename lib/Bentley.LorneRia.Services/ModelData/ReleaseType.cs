namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// How a direction at a member end is connected: continuous (Fixed), released, or through a
    /// spring of the stiffness given beside it.
    /// </summary>
    public enum ReleaseType
    {
        Fixed,
        Released,
        Spring
    }
}
