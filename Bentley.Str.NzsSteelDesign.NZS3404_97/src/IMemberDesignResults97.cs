using Bentley.Structural.SteelDesign;

namespace Bentley.Str.NzsSteelDesign.NZS3404_97
{
    /// <summary>
    /// This interface describe the results of the NZS3404_97 member design
    /// </summary>
    public interface IMemberDesignResults97 : IMemberDesignResults<CForce, CForces>
    {
        /// <summary>
        /// Gets shear Capacities
        /// </summary>
        Results.IShearCapacities97 ShearCapacities { get; }

        /// <summary>
        /// Gets shear intermediate Results
        /// </summary>
        Results.IShearIntermediateResults97 ShearIntermediateResults { get; }

        /// <summary>
        /// Gets bending Capacities
        /// </summary>
        Results.IBendingCapacities97 BendingCapacities { get; }

        /// <summary>
        /// Gets bending intermediate Results
        /// </summary>
        Results.IBendingIntermediateResults97 BendingIntermediateResults { get; }

        /// <summary>
        /// Each action below has a capacities member and an intermediate-results member. Moment
        /// amplification has intermediate results only, and seismic provisions follow the same
        /// two-part split.
        /// </summary>
        Results.IMomentAmplificationIntermediateResults97 MomentAmplificationIntermediateResults { get; }
        Results.IAxialTensionCapacities97 AxialTensionCapacities { get; }
        Results.IAxialTensionIntermediateResults97 AxialTensionIntermediateResults { get; }
        Results.IAxialCompressionCapacities97 AxialCompressionCapacities { get; }
        Results.IAxialCompressionIntermediateResults97 AxialCompressionIntermediateResults { get; }
        Results.ICombinedActionCapacities97 CombinedActionCapacities { get; }
        Results.ICombinedActionIntermediateResults97 CombinedActionIntermediateResults { get; }
        Results.ISeismicProvisionsCapacities97 SeismicProvisionsCapacities { get; }
        Results.ISeismicProvisionsIntermediateResults97 SeismicProvisionsIntermediateResults { get; }

        /// <summary>
        /// Gets member end forces used for each code check
        /// </summary>
        Results.IForcesResult97 ForcesResults { get; }
        /// <summary>
        /// Criteria results sit beside the force results, and their type lives in the Results
        /// namespace with the other result types.
        /// </summary>
        Results.IMemberDesignCriteriaResults97 MemberDesignCriteriaResults { get; }
    }
}
