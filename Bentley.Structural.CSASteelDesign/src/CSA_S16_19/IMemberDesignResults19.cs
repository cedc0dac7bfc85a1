using Bentley.Structural.SteelDesign;
using Bentley.Structural.CSASteelDesign.CSA_S16_19.Results;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_19
{
    /// <summary>
    /// <see cref="IMemberDesignResults19 "/>
    /// </summary>
    public interface IMemberDesignResults19 : IMemberDesignResults<CForce, CForces>
    {
        /// <summary>
        /// <see cref="IAxialTensionCapacities19"/>
        /// </summary>
        IAxialTensionCapacities19 AxialTensionCapacities { get; }

        /// <summary>
        /// <see cref="IAxialTensionIntermediateResults19"/>
        /// </summary>
        IAxialTensionIntermediateResults19 AxialTensionIntermediateResults { get; }

        /// <summary>
        /// <see cref="IAxialCompressionCapacities19 "/>
        /// </summary>
        IAxialCompressionCapacities19 AxialCompressionCapacities { get; }

        /// <summary>
        /// <see cref="IAxialCompressionIntermediateResults19 "/>
        /// </summary>
        IAxialCompressionIntermediateResults19 AxialCompressionIntermediateResults { get; }
        /// <summary>
        /// <see cref="IShearCapacities19"/>
        /// </summary>
        IShearCapacities19 ShearCapacities { get; }

        /// <summary>
        /// <see cref="IShearIntermediateResults19"/>
        /// </summary>
        IShearIntermediateResults19 ShearIntermediateResults { get; }

        /// <summary>
        /// <see cref="IBendingCapacities19 "/>
        /// </summary>
        IBendingCapacities19 BendingCapacities { get; }

        /// <summary>
        /// <see cref="IBendingIntermediateResults19 "/>
        /// </summary>
        IBendingIntermediateResults19 BendingIntermediateResults { get; }

        /// <summary>
        /// <see cref="ICombinedForcesCapacities19"/>
        /// </summary>
        ICombinedForcesCapacities19 CombinedForcesCapacities { get; }

        /// <summary>
        /// <see cref="ICombinedForcesIntermediateResults19"/>
        /// </summary>
        ICombinedForcesIntermediateResults19 CombinedForcesIntermediateResults { get; }

        /// <summary>
        /// <see cref="IStabilityIntermediateResults19"/>
        /// </summary>
        IStabilityIntermediateResults19 StabilityIntermediateResults { get; }

        /// <summary>
        /// <see cref="ISeismicDesignIntermediateResults19"/>
        /// </summary>
        ISeismicDesignIntermediateResults19 SeismicDesignIntermediateResults { get; }
    }
}
