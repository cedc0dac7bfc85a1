using Bentley.LorneRia.Data;

namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// The properties of a material as its catalogue gives them.
    /// </summary>
    public interface IMaterialProfile
    {
        IPropertySet Properties { get; }
    }
}
