namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// A yes or no setting of a load definition.
    /// </summary>
    public enum BooleanStructure
    {
        False,
        True
    }
}
