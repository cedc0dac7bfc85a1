namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// What a time-history curve gives.
    /// </summary>
    public enum TimeHistoryCurveType
    {
        Force,
        Moment,
        Acceleration,
        GroundMotion,
        TransientCurveLoad,
        TransientCurveDisplacement
    }
}
