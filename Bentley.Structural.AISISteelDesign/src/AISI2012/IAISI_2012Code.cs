namespace Bentley.Structural.AISISteelDesign.AISI2012
{
    using Bentley.Structural.SteelDesign;
    using SteelSectionsLibrary;
    using Bentley.Structural.AISISteelDesign.AISI2004.Results;
    using Bentley.Structural.AISISteelDesign.AISI2007.Results;
    using Bentley.Structural.AISISteelDesign.AISI2012.Results;

    /// <summary>
    /// Defines the interface of AISI-2012 Code implementation
    /// </summary>
    public interface IAISI_2012Code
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
        IMemberDesign2012 CreateMember(SteelSectionsLibrary.ISection section, Material material, double length);

        /// <summary>
        /// create effective section manager
        /// </summary>
        /// <returns></returns>
        IEffectiveSectionManager CreateEffectiveSectionManger();
    }

    /// <summary>
    /// (AISI-2012) Member DesignResults
    /// </summary>

    public interface IMemberDesignResults2012 : IMemberDesignResults<Force, Forces>
    {
        /// <summary>
        /// Axial Tension capacities... AISI 2004
        /// </summary>
        IAxialTensionCapacities2004 AxialTensionCapacities { get; }

        /// <summary>
        /// Axial Tension intermediate results... AISI 2004
        /// </summary>
        IAxialTensionIntermediateResults2004 AxialTensionIntermediateResults { get; }

        /// <summary>
        /// Bending capacities... AISI 2007
        /// </summary>
        IBendingCapacities2007 BendingCapacities { get; }

        /// <summary>
        /// Bending intermediate results 
        /// </summary>
        IBendingIntermediateResults2007 BendingIntermediateResults { get; }

        /// <summary>
        /// Web Crippling capacities ... AISI 2004
        /// </summary>
        ICripplingCapacities2004 WebCripplingCapacities { get; }

        /// <summary>
        /// Web Crippling Intermediate... AISI 2004
        /// </summary>
        ICripplingIntermediateResults2004 WebCripplingIntermediateResults { get; }

        /// <summary>
        /// Shear capacities... AISI-2004
        /// </summary>
        IShearCapacities2004 ShearCapacities { get; }

        /// <summary>
        /// Shear IntermediateResults... AISI-2004
        /// </summary>
        IShearIntermediateResults2004 ShearIntermediateResults { get; }

        /// <summary>
        /// Axial Compression capacities... AISI 2007
        /// </summary>
        IAxialCompressionCapacities2007 AxialCompressionCapacities { get; }

        /// <summary>
        /// Axial Compression intermediate results
        /// </summary>
        IAxialCompressionIntermediateResults2007 AxialCompressionIntermediateResults { get; }

        /// <summary>
        /// Combined Forces capacities... AISI-2004
        /// </summary>
        ICombinedForcesCapacities2004 CombinedForcesCapacities { get; }

        /// <summary>
        /// Combined fources intermediate results... AISI-2004
        /// </summary>
        ICombinedForcesIntermediateResults2004 CombinedForcesIntermediateResults { get; }

        /// <summary>
        /// dimensional limit intermediate results.. AISI-2012
        /// </summary>
        IDimensionalLimitsIntermediateResults2012 DimensionalLimitsIntermediateResults { get; }

        /// <summary>
        /// stability intermediate results
        /// </summary>
        IStabilityIntermediateResults2004 StabilityIntermediateResults { get; }


    }
}
