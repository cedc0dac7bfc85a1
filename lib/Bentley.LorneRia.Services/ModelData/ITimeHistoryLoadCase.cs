namespace Bentley.LorneRia.Services.ModelData
{
    public interface ITimeHistoryLoadCase 
    {
    }
}
