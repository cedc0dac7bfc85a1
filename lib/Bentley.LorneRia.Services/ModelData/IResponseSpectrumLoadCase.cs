namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// A load case generated from a response spectrum, with the factor of each global direction.
    /// </summary>
    public interface IResponseSpectrumLoadCase
    {
        int ID { get; }

        ResponseSpectrumLoadDefinition ResponseSpectrumDefinition { get; }

        double X { get; }

        double Y { get; }

        double Z { get; }
    }
}
