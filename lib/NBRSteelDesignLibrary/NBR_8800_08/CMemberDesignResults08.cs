/*
 * Holds everything one design run writes for a set of forces: five capacity lists and six
 * intermediate-result lists, each with one slot per force. Each capacity list is stored twice,
 * once in the base class's Capacities array at a fixed index and once in a typed property. Both
 * point to the same object, so a designer writing through the typed interface fills the entry the
 * base class scans generically. Intermediate results exist only as typed properties.
 */
using NBRSteelDesignLibrary.NBR_8800_08.Results;
using SteelDesignLibrary;

namespace NBRSteelDesignLibrary.NBR_8800_08
{
    /// <summary>
    /// The results of one Design call: five capacity groups (the critical ones are searched in
    /// this order) and their intermediate results, one entry per force.
    /// </summary>
    internal class CMemberDesignResults08 : CMemberDesignResults<IForce, IForces>, IMemberDesignResults08
    {
        /// <summary>
        /// These are slot indices into Capacities. CAPACITIES_COUNT is passed to the base
        /// constructor and must exceed every index used below.
        /// </summary>
        private const int AXIAL_TENSION_CAPACITIES = 0;
        private const int AXIAL_COMPRESSION_CAPACITIES = 1;
        private const int BENDING_CAPACITIES = 2;
        private const int SHEAR_CAPACITIES = 3;
        private const int COMBINED_FORCES_CAPACITIES = 4;
        private const int CAPACITIES_COUNT = 5;

        public CMemberDesignResults08(IForces Forces) : base(Forces, CAPACITIES_COUNT)
        {
            // The count is read once so that all eleven lists have the same length. An empty force
            // set gives zero-length lists.
            int count = Forces.Count;
            var tension = new CAxialTensionCapacities08(count);
            var compression = new CAxialCompressionCapacities08(count);
            var bending = new CBendingCapacities08(count);
            var shear = new CShearCapacities08(count);
            var combined = new CCombinedForcesCapacities08(count);
            Capacities[AXIAL_TENSION_CAPACITIES] = tension;
            Capacities[AXIAL_COMPRESSION_CAPACITIES] = compression;
            Capacities[BENDING_CAPACITIES] = bending;
            Capacities[SHEAR_CAPACITIES] = shear;
            Capacities[COMBINED_FORCES_CAPACITIES] = combined;
            AxialTensionCapacities = tension;
            AxialCompressionCapacities = compression;
            BendingCapacities = bending;
            ShearCapacities = shear;
            CombinedForcesCapacities = combined;
            AxialTensionIntermediateResults = new CAxialTensionIntermediateResults08(count);
            AxialCompressionIntermediateResults = new CAxialCompressionIntermediateResults08(count);
            BendingIntermediateResults = new CBendingIntermediateResults08(count);
            ShearIntermediateResults = new CShearIntermediateResults08(count);
            CombinedForcesIntermediateResults = new CCombinedForcesIntermediateResults08(count);
            // Stability has intermediate results only and no entry in Capacities.
            StabilityIntermediateResults = new CStabilityIntermediateResults08(count);
        }

        public IAxialTensionCapacities08 AxialTensionCapacities { get; }
        public IAxialTensionIntermediateResults08 AxialTensionIntermediateResults { get; }
        public IAxialCompressionCapacities08 AxialCompressionCapacities { get; }
        public IAxialCompressionIntermediateResults08 AxialCompressionIntermediateResults { get; }
        public IBendingCapacities08 BendingCapacities { get; }
        public IBendingIntermediateResults08 BendingIntermediateResults { get; }
        public IShearCapacities08 ShearCapacities { get; }
        public IShearIntermediateResults08 ShearIntermediateResults { get; }
        public ICombinedForcesCapacities08 CombinedForcesCapacities { get; }
        public ICombinedForcesIntermediateResults08 CombinedForcesIntermediateResults { get; }
        public IStabilityIntermediateResults08 StabilityIntermediateResults { get; }
    }
}
