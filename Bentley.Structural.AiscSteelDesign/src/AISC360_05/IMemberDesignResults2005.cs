/*
 * Read-only view of a 2005 member design that binds the generic results contract to CForce and
 * CForces. It groups capacities and intermediate results by action: axial tension, compression,
 * flexure, shear, torsion and combined actions. Stability, forces and seismic provisions follow as
 * separate entries. Flexure and combined actions each come in a plain and a Local form, for both
 * capacities and intermediate results.
 */
using Bentley.Structural.AiscSteelDesign.AISC360_05.Results;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AiscSteelDesign.AISC360_05
{
    public interface IMemberDesignResults2005 : IMemberDesignResults<CForce, CForces>
    {
        IAxialTensionCapacities2005 AxialTensionCapacities { get; }

        IAxialTensionIntermediateResults2005 AxialTensionIntermediateResults { get; }

        ICompressionCapacities2005 CompressionCapacities { get; }

        ICompressionIntermediateResults2005 CompressionIntermediateResults { get; }

        IFlexureCapacities2005 FlexureCapacities { get; }

        IFlexureCapacitiesLocal2005 FlexureCapacitiesLocal { get; }

        IFlexureIntermediateResults2005 FlexureIntermediateResults { get; }

        IFlexureIntermediateResultsLocal2005 FlexureIntermediateResultsLocal { get; }

        IShearCapacities2005 ShearCapacities { get; }

        IShearIntermediateResults2005 ShearIntermediateResults { get; }

        ITorsionCapacities2005 TorsionCapacities { get; }

        ITorsionIntermediateResults2005 TorsionIntermediateResults { get; }

        ICombinedActionsCapacities2005 CombinedActionCapacities { get; }

        ICombinedActionsCapacitiesLocal2005 CombinedActionCapacitiesLocal { get; }

        ICombinedActionsIntermediateResults2005 CombinedActionIntermediateResults { get; }

        ICombinedActionsIntermediateResultsLocal2005 CombinedActionIntermediateResultsLocal { get; }

        IStabilityIntermediateResults2005 StabilityIntermediateResults { get; }

        IForcesResult2005 ForcesResults { get; }

        /// <summary>
        /// Intermediate values from the seismic provisions; this is the only seismic entry on the
        /// interface.
        /// </summary>
        ISeismicProvisionsIntermediateResults2005 SeismicProvisionsIntermediateResults { get; }
    }
}
