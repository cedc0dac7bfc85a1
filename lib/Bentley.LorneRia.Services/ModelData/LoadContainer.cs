/*
 * LoadCase and LoadGroup both derive from this container, so code that reads or writes loads works
 * the same way on either. Each kind of load has its own typed collection, created when the
 * container is built. The member collections each offer a lookup of the loads on one member.
 */
using Bentley.LorneRia.Data;

namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// The loads of a load group or a load case, a collection per kind, stored with it.
    /// </summary>
    public abstract class LoadContainer : ObjectItem, ILoadContainer
    {
        /// <summary>
        /// Every collection is a get-only property set by its initializer, so it exists from
        /// construction and can't be replaced. Callers change the loads by adding to or removing
        /// from the collection.
        /// </summary>
        public NodalLoads NodalLoads { get; } = new NodalLoads();

        public NodalEnforcedDisplacements NodalEnforcedDisplacements { get; } = new NodalEnforcedDisplacements();

        public MemberConcentratedLoads MemberConcentratedLoads { get; } = new MemberConcentratedLoads();

        public MemberConcentratedMoments MemberConcentratedMoments { get; } = new MemberConcentratedMoments();

        public MemberDistributedLoads MemberDistributedLoads { get; } = new MemberDistributedLoads();

        public MemberDistributedMoments MemberDistributedMoments { get; } = new MemberDistributedMoments();

        public MemberPressureLoads MemberPressureLoads { get; } = new MemberPressureLoads();

        public MemberStrainLoads MemberStrainLoads { get; } = new MemberStrainLoads();

        public MemberTemperatureLoads MemberTemperatureLoads { get; } = new MemberTemperatureLoads();

        public SurfaceConcentratedLoads SurfaceConcentratedLoads { get; } = new SurfaceConcentratedLoads();

        public SurfaceUniformPressureLoads SurfaceUniformPressureLoads { get; } = new SurfaceUniformPressureLoads();

        public SurfaceVariablePressureLoads SurfaceVariablePressureLoads { get; } = new SurfaceVariablePressureLoads();

        public SurfaceModifierPressureLoads SurfaceModifierPressureLoads { get; } = new SurfaceModifierPressureLoads();

        public SurfaceTemperatureLoads SurfaceTemperatureLoads { get; } = new SurfaceTemperatureLoads();

        public SurfaceEdgeDistributedLoads SurfaceEdgeDistributedLoads { get; } = new SurfaceEdgeDistributedLoads();

        public SurfaceOpeningEdgeDistributedLoads SurfaceOpeningEdgeDistributedLoads { get; } = new SurfaceOpeningEdgeDistributedLoads();

        public SurfaceLineLoads SurfaceLineLoads { get; } = new SurfaceLineLoads();

        public AreaLoads AreaLoads { get; } = new AreaLoads();

        public TimeHistoryLoads TimeHistoryLoads { get; } = new TimeHistoryLoads();

        /// <summary>
        /// The self weight multipliers are plain doubles with no initializer, so a new container
        /// starts with 0 in X, Y and Z until they are set.
        /// </summary>
        public double SelfWeightMultiplierX { get; set; }

        public double SelfWeightMultiplierY { get; set; }

        public double SelfWeightMultiplierZ { get; set; }
    }
}
