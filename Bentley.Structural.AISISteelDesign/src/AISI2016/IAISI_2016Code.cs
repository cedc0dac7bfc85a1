
namespace Bentley.Structural.AISISteelDesign.AISI2016
{
    using Bentley.Structural.SteelDesign;
    using SteelSectionsLibrary;
    using Bentley.Structural.AISISteelDesign.AISI2004.Results;
    using Bentley.Structural.AISISteelDesign.AISI2012.Results;
    using Bentley.Structural.AISISteelDesign.AISI2016.Results;

    /// <summary>
    /// Defines the IAISI_2016 Code Implementation
    /// </summary>
    public interface IAISI_2016Code
    {
        /// <summary>
        /// Reference converter
        /// </summary>
        IReferenceConverter ReferenceConverter { get; }

        /// <summary>
        /// Create material with given name
        /// </summary>
        /// <param name="Name">Name of material</param>
        /// <returns></returns>
        Material CreateMaterial(string Name);

        /// <summary>
        /// Create Forces
        /// </summary>
        /// <returns></returns>
        Forces CreateForces();

        /// <summary>
        /// create member with given section, material, and length
        /// </summary>
        /// <param name="section">member's section</param>
        /// <param name="material">member's material</param>
        /// <param name="length">member's length, specified in meter.</param>
        /// <returns>designer of creted member</returns>
        IMemberDesign2016 CreateMember(SteelSectionsLibrary.ISection section, Material material, double length);

        /// <summary>
        /// create effective section manager
        /// </summary>
        /// <returns></returns>
        IEffectiveSectionManager CreateEffectiveSectionManger();
    }

    /// <summary>
    /// (AISI-2016) Member DesignResults
    /// </summary> 
    public interface IMemberDesignResults2016 : IMemberDesignResults<Force, Forces>
    {
        /// <summary>
        /// Axial Tension capacities
        /// </summary>
        IAxialTensionCapacities2004 AxialTensionCapacities { get; }

        /// <summary>
        /// Axial Tension intermediate results
        /// </summary>
        IAxialTensionIntermediateResults2004 AxialTensionIntermediateResults { get; }

        /// <summary>
        /// Bending capacities
        /// </summary>
        IBendingCapacities2016 BendingCapacities { get; }

        /// <summary>
        /// Bending intermediate results 
        /// </summary>
        IBendingIntermediateResults2016 BendingIntermediateResults { get; }

        /// <summary>
        /// Web Crippling capacities
        /// </summary>
        ICripplingCapacities2004 WebCripplingCapacities { get; }

        /// <summary>
        /// Web Crippling Intermediate 
        /// </summary>
        ICripplingIntermediateResults2004 WebCripplingIntermediateResults { get; }
               
        /// <summary>
        /// Shear capacities
        /// </summary>
        IShearCapacities2016 ShearCapacities { get; }

        /// <summary>
        /// Shear IntermediateResults
        /// </summary>
        IShearIntermediateResults2016 ShearIntermediateResults { get; }

        /// <summary>
        /// Axial Compression capacities
        /// </summary>
        IAxialCompressionCapacities2016 AxialCompressionCapacities { get; }

        /// <summary>
        /// Axial Compression intermediate results
        /// </summary>
        IAxialCompressionIntermediateResults2016 AxialCompressionIntermediateResults { get; }

        /// <summary>
        /// Combined Forces capacities
        /// </summary>
        ICombinedForcesCapacities2016 CombinedForcesCapacities { get; }

        /// <summary>
        /// Combined fources intermediate results
        /// </summary>
        ICombinedForcesIntermediateResults2016 CombinedForcesIntermediateResults { get; }

        /// <summary>
        /// dimensional limit intermediate results
        /// </summary>
        IDimensionalLimitsIntermediateResults2012 DimensionalLimitsIntermediateResults { get; }

        /// <summary>
        /// stability intermediate results
        /// </summary>
        IStabilityIntermediateResults2016 StabilityIntermediateResults { get; }
    }
}
