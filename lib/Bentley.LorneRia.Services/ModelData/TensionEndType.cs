namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// The end of a cable its initial tension is given at.
    /// </summary>
    public enum TensionEndType
    {
        Start,
        End,
        Both
    }
}
