namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// A load case made of time-history loads.
    /// </summary>
    public interface ITimeHistoryLoadCase
    {
        TimeHistoryLoads TimeHistoryLoads { get; }
    }
}
