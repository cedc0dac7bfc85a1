namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// What the analysis prints.
    /// </summary>
    public enum PrintOption
    {
        PrintNone,
        PrintLoadData,
        PrintModeShapes,
        PrintStaticCheck,
        PrintAll,
        PrintStaticLoad,
        PrintEverything
    }
}
