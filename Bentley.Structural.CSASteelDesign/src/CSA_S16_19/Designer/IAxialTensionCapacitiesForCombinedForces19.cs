using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_19.Designer
{
    /// <summary>
    /// <see cref="IAxialTensionCapacitiesForCombinedForces19"/>
    /// </summary>
    internal interface IAxialTensionCapacitiesForCombinedForces19
    {
        /// <summary>
        /// <see cref="CCapacity"/>
        /// </summary>
        CCapacity Tr { get; }
    }
}
