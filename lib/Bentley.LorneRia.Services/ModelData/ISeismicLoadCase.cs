namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// A load case generated from a static seismic definition, with the factor of each global direction.
    /// </summary>
    public interface ISeismicLoadCase
    {
        StaticSeismicLoadDefinition SeismicLoadDefinition { get; }

        double X { get; }

        double Y { get; }

        double Z { get; }
    }
}
