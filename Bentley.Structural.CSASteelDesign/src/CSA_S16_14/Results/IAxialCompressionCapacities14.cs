using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_14.Results
{
    /// <summary>
    /// Interface for axial compression capacities required for the CSA steel design implementation
    /// </summary>
    public interface IAxialCompressionCapacities14 : ICapacities
    {
        /// <summary>
        /// Cr flexural buckling r axis
        /// </summary>
        CCapacityList CrFlexuralBucklingr { get; }
        /// <summary>
        /// Cr flexural buckling t axis
        /// </summary>
        CCapacityList CrFlexuralBucklingt { get; }
        /// <summary>
        /// Cr flexural torsional buckling
        /// </summary>
        CCapacityList CrFlexuralTorsionalBuckling { get; }
    }
}
