namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// Where a member load comes from: given by the user (Base) or derived from another load (an
    /// area load spread onto the members).
    /// </summary>
    public enum LoadSource
    {
        Base,
        Derived
    }
}
