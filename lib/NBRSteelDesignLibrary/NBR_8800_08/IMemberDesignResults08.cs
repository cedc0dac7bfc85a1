using NBRSteelDesignLibrary.NBR_8800_08.Results;
using SteelDesignLibrary;

namespace NBRSteelDesignLibrary.NBR_8800_08
{
    /// <summary>
    /// Results of a member designed for a list of forces: each list holds one entry per force,
    /// null where the limit state does not apply to the section or the force.
    /// </summary>
    public interface IMemberDesignResults08 : IMemberDesignResults<IForce, IForces>
    {
        IAxialTensionCapacities08 AxialTensionCapacities { get; }
        IAxialTensionIntermediateResults08 AxialTensionIntermediateResults { get; }
        IAxialCompressionCapacities08 AxialCompressionCapacities { get; }
        IAxialCompressionIntermediateResults08 AxialCompressionIntermediateResults { get; }
        IBendingCapacities08 BendingCapacities { get; }
        IBendingIntermediateResults08 BendingIntermediateResults { get; }
        IShearCapacities08 ShearCapacities { get; }
        IShearIntermediateResults08 ShearIntermediateResults { get; }
        ICombinedForcesCapacities08 CombinedForcesCapacities { get; }
        ICombinedForcesIntermediateResults08 CombinedForcesIntermediateResults { get; }
        IStabilityIntermediateResults08 StabilityIntermediateResults { get; }
    }
}
