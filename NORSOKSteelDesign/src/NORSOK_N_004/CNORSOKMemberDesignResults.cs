/*
 * Holds the full N-004 design output for one force list: eight capacity groups and eight matching
 * intermediate-result groups. Each group is sized to the number of forces, so entry i refers to
 * force i. The constructor builds every group once and registers the capacity groups into the base
 * class's Capacities array at fixed slots, so they can be reached both by slot and through typed
 * properties. The intermediate groups live only in fields. Typed read-only properties expose each
 * group, and the wrapper reads them at the critical force index to build its output.
 */
using System;
using SteelDesignLibrary;
using System.Runtime.InteropServices;

namespace NORSOK_N_004
{
    /// <summary>
    /// Exposed to COM under a fixed Guid.
    /// </summary>
    [ComVisible(true)]
    [Guid("8F72429B-3BA1-4abc-9FF9-93135171CB60")]
    public class CNORSOKMemberDesignResults : CMemberDesignResults<NORSOKSteelDesign.INORSOKForce, NORSOKSteelDesign.INORSOKForceList>, INORSOKMemberDesignResults
    {

        /// <summary>
        /// Slot indices into the base Capacities array. Each must be unique and below
        /// CAPACITIES_COUNT, or one group would overwrite another or fall outside the array.
        /// </summary>
        private const int TENSION_CAPACITIES = 0;
        private const int COMPRESSION_CAPACITIES = 1;
        private const int BENDING_CAPACITIES = 2;
        private const int SHEAR_CAPACITIES = 3;
        private const int HYDROSTATIC_STRESS_CAPACITIES = 4;
        private const int COMBINED_WO_HYDRO_CAPACITIES = 5;
        private const int COMBINED_W_HYDRO_CAPACITIES = 6;
        private const int COMBINED_SHEAR_MOMENT_CAPACITIES = 7;
        /// <summary>
        /// Passed to the base constructor to size Capacities, so adding a group means adding a slot
        /// constant and raising this count.
        /// </summary>
        private const int CAPACITIES_COUNT = 8;

        /// <summary>
        /// These readonly references are assigned once in the constructor, so each property returns
        /// the same object for the life of the result set.
        /// </summary>
        private readonly CNORSOKAxialTensionCapacities mTensileCapacities;
        private readonly CNORSOKAxialCompressionCapacities mCompressionCapacities;
        private readonly CNORSOKBendingCapacities mBendingCapacities;
        private readonly CNORSOKShearCapacities mShearCapacities;
        private readonly CNORSOKHydrostaticPressureCapacities mHydrostaticCapacities;
        private readonly CNORSOKCombinedWithoutHydroCapacities mCombinedWOHydroCapacities;
        private readonly CNORSOKCombinedWithHydroCapacities mCombinedWHydroCapacities;
        private readonly CNORSOKCombinedShearMomentCapacities mCombinedShearBendingCapacities;

        /// <summary>
        /// The intermediate groups are not registered in Capacities and can be reached only through
        /// their properties.
        /// </summary>
        private readonly CNORSOKAxialTensionIntermediateResults mTensionIntermediateResults;
        private readonly CNORSOKAxialCompressionIntermediateResults mCompressionIntermediateResults;
        private readonly CNORSOKBendingIntermediateResults mBendingIntermediateResults;
        private readonly CNORSOKShearIntermediateResults mShearIntermediateResults;
        private readonly CNORSOKHydrostaticPressureIntermediateResults mHydrostaticIntermediateResults;
        private readonly CNORSOKCombinedWithoutHydroIntermediateResults mCombinedWOHydroIntermediateResults;
        private readonly CNORSOKCombinedWithHydroIntermediateResults mCombinedWHydroIntermediateResults;
        private readonly CNORSOKCombinedShearMomentIntermediateResults mCombinedShearBendingIntermediateResults;

        public CNORSOKMemberDesignResults(NORSOKSteelDesign.INORSOKForceList Forces)
            : base(Forces, CAPACITIES_COUNT)
        {
            // Every group is sized by Forces.Count. An empty force list gives zero-length groups,
            // and any index taken from a critical record must stay below this count.
            this.mTensileCapacities = new CNORSOKAxialTensionCapacities(Forces.Count);
            // The same instance goes into both the slot and the typed field, so a change made
            // through either view is seen by both.
            this.Capacities[TENSION_CAPACITIES] = mTensileCapacities;
            this.mTensionIntermediateResults = new CNORSOKAxialTensionIntermediateResults(Forces.Count);

            this.mCompressionCapacities = new CNORSOKAxialCompressionCapacities(Forces.Count);
            this.Capacities[COMPRESSION_CAPACITIES] = mCompressionCapacities;
            this.mCompressionIntermediateResults = new CNORSOKAxialCompressionIntermediateResults(Forces.Count);

            this.mBendingCapacities = new CNORSOKBendingCapacities(Forces.Count);
            this.Capacities[BENDING_CAPACITIES] = mBendingCapacities;
            this.mBendingIntermediateResults = new CNORSOKBendingIntermediateResults(Forces.Count);

            this.mShearCapacities = new CNORSOKShearCapacities(Forces.Count);
            this.Capacities[SHEAR_CAPACITIES] = mShearCapacities;
            this.mShearIntermediateResults = new CNORSOKShearIntermediateResults(Forces.Count);

            this.mHydrostaticCapacities = new CNORSOKHydrostaticPressureCapacities(Forces.Count);
            this.Capacities[HYDROSTATIC_STRESS_CAPACITIES] = mHydrostaticCapacities;
            this.mHydrostaticIntermediateResults = new CNORSOKHydrostaticPressureIntermediateResults(Forces.Count);

            this.mCombinedWOHydroCapacities = new CNORSOKCombinedWithoutHydroCapacities(Forces.Count);
            this.Capacities[COMBINED_WO_HYDRO_CAPACITIES] = mCombinedWOHydroCapacities;
            this.mCombinedWOHydroIntermediateResults = new CNORSOKCombinedWithoutHydroIntermediateResults(Forces.Count);

            this.mCombinedWHydroCapacities = new CNORSOKCombinedWithHydroCapacities(Forces.Count);
            this.Capacities[COMBINED_W_HYDRO_CAPACITIES] = mCombinedWHydroCapacities;
            this.mCombinedWHydroIntermediateResults = new CNORSOKCombinedWithHydroIntermediateResults(Forces.Count);

            this.mCombinedShearBendingCapacities = new CNORSOKCombinedShearMomentCapacities(Forces.Count);
            this.Capacities[COMBINED_SHEAR_MOMENT_CAPACITIES] = mCombinedShearBendingCapacities;
            this.mCombinedShearBendingIntermediateResults = new CNORSOKCombinedShearMomentIntermediateResults(Forces.Count);
        }

        /// <summary>
        /// The constructor assigns every backing field with a new object, so none of these
        /// properties returns null on an instance built here.
        /// </summary>
        public INORSOKAxialTensionIntermediateResults TensionIntermediateResults => this.mTensionIntermediateResults;

        public INORSOKAxialTensionCapacities TensileCapacities => this.mTensileCapacities;

        public INORSOKAxialCompressionIntermediateResults CompressionIntermediateResults => this.mCompressionIntermediateResults;

        public INORSOKAxialCompressionCapacities CompressionCapacities => this.mCompressionCapacities;

        public INORSOKBendingIntermediateResults BendingIntermediateResults => this.mBendingIntermediateResults;

        public INORSOKBendingCapacities BendingCapacities => this.mBendingCapacities;

        public INORSOKShearIntermediateResults ShearIntermediateResults => this.mShearIntermediateResults;

        public INORSOKShearCapacities ShearCapacities => this.mShearCapacities;

        public INORSOKHydrostaticPressureIntermediateResults HydrostaticIntermediateResults => this.mHydrostaticIntermediateResults;

        public INORSOKHydrostaticPressureCapacities HydrostaticCapacities => mHydrostaticCapacities;

        public INORSOKCombinedWithoutHydroIntermediateResults CombinedWOHydroIntermediateResults => mCombinedWOHydroIntermediateResults;

        public INORSOKCombinedWithoutHydroCapacities CombinedWOHydroCapacities => mCombinedWOHydroCapacities;

        public INORSOKCombinedWithHydroIntermediateResults CombinedWHydroIntermediateResults => mCombinedWHydroIntermediateResults;

        public INORSOKCombinedWithHydroCapacities CombinedWHydroCapacities => mCombinedWHydroCapacities;

        public INORSOKCombinedShearMomentIntermediateResults CombinedShearBendingIntermediateResults => mCombinedShearBendingIntermediateResults;

        public INORSOKCombinedShearMomentCapacities CombinedShearBendingCapacities => mCombinedShearBendingCapacities;

    }
}
