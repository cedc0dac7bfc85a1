using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_14.Results
{
    /// <summary>
    /// Interface for axial tension capacities required for the CSA steel design implementation
    /// </summary>
    public interface IAxialTensionCapacities14 : ICapacities
    {
        /// <summary>
        /// Tr yielding
        /// </summary>
        CCapacityList TrYielding { get; }
        /// <summary>
        /// Tr rupture
        /// </summary>
        CCapacityList TrRupture { get; }
    }
}
