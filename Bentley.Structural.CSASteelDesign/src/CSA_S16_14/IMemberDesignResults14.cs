/*
 * Gathers a member's design output under the 14 results types. Each check (tension, compression,
 * shear, bending and combined forces) pairs a capacities object with an intermediate-results
 * object. Stability and seismic design expose intermediate results only, with no capacity
 * counterpart.
 */
using Bentley.Structural.CSASteelDesign.CSA_S16_14.Results;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_14
{
  /// <summary>
  /// The generic arguments bind the shared member results contract to CForce and CForces, so force
  /// entries use those types.
  /// </summary>
  public interface IMemberDesignResults14 : IMemberDesignResults<CForce, CForces>
  {
    IAxialTensionCapacities14 AxialTensionCapacities { get; }

    IAxialTensionIntermediateResults14 AxialTensionIntermediateResults { get; }

    IAxialCompressionCapacities14 AxialCompressionCapacities { get; }

    IAxialCompressionIntermediateResults14 AxialCompressionIntermediateResults { get; }

    IShearCapacities14 ShearCapacities { get; }

    IShearIntermediateResults14 ShearIntermediateResults { get; }

    IBendingCapacities14 BendingCapacities { get; }

    IBendingIntermediateResults14 BendingIntermediateResults { get; }

    #region Combined ForcesCapacities
    ICombinedForcesCapacities14 CombinedForcesCapacities { get; }
    #endregion

    ICombinedForcesIntermediateResults14 CombinedForcesIntermediateResults { get; }

    IStabilityIntermediateResults14 StabilityIntermediateResults { get; }

    ISeismicDesignIntermediateResults14 SeismicDesignIntermediateResults { get; }
  }
}
