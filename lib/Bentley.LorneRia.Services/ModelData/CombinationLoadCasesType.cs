namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// Which cases a load combination takes: linear, nonlinear, or with notional loads.
    /// </summary>
    public enum CombinationLoadCasesType
    {
        Linear,
        Nonlinear,
        IncludeNotional
    }
}
