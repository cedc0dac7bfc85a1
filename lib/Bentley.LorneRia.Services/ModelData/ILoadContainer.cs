/*
 * Every member is read-only here, so callers reach each load collection through its property and
 * add, remove or filter loads in it, but cannot swap in another collection or set the self-weight
 * factors through this interface.
 */
namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// What holds loads (a load group, a load case): a collection per kind of load and the factors
    /// of the self weight in each global direction.
    /// </summary>
    public interface ILoadContainer
    {
        NodalLoads NodalLoads { get; }

        NodalEnforcedDisplacements NodalEnforcedDisplacements { get; }

        MemberConcentratedLoads MemberConcentratedLoads { get; }

        MemberConcentratedMoments MemberConcentratedMoments { get; }

        MemberDistributedLoads MemberDistributedLoads { get; }

        MemberDistributedMoments MemberDistributedMoments { get; }

        MemberPressureLoads MemberPressureLoads { get; }

        MemberStrainLoads MemberStrainLoads { get; }

        MemberTemperatureLoads MemberTemperatureLoads { get; }

        SurfaceConcentratedLoads SurfaceConcentratedLoads { get; }

        SurfaceUniformPressureLoads SurfaceUniformPressureLoads { get; }

        SurfaceVariablePressureLoads SurfaceVariablePressureLoads { get; }

        SurfaceModifierPressureLoads SurfaceModifierPressureLoads { get; }

        SurfaceTemperatureLoads SurfaceTemperatureLoads { get; }

        SurfaceEdgeDistributedLoads SurfaceEdgeDistributedLoads { get; }

        SurfaceOpeningEdgeDistributedLoads SurfaceOpeningEdgeDistributedLoads { get; }

        SurfaceLineLoads SurfaceLineLoads { get; }

        /// <summary>
        /// AreaLoads also offers AreaLoadsAttachedTo for picking out the loads of one panel.
        /// </summary>
        AreaLoads AreaLoads { get; }

        /// <summary>
        /// ITimeHistoryLoadCase exposes the same collection type for load cases made only of
        /// time-history loads.
        /// </summary>
        TimeHistoryLoads TimeHistoryLoads { get; }

        /// <summary>
        /// The three multipliers are independent doubles, one for each global axis, X then Y then
        /// Z.
        /// </summary>
        double SelfWeightMultiplierX { get; }

        double SelfWeightMultiplierY { get; }

        double SelfWeightMultiplierZ { get; }
    }
}
