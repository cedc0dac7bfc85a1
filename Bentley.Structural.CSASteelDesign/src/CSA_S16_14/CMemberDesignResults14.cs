/*
 * Collects the design results for one member over a set of forces. There are five capacity
 * categories: axial tension, axial compression, shear, bending and combined forces. Each one is
 * paired with its own intermediate-results object, and stability and seismic intermediate results
 * stand alone. The constructor sizes every object to the force count, puts each capacity object in
 * the base Capacities slot named by its constant, and links the matching intermediate results to
 * it. The properties return these same instances, so data written through them is the data the
 * base class holds in Capacities.
 */
using System.Runtime.CompilerServices;
using Bentley.Structural.CSASteelDesign.CSA_S16_14.Results;
using Bentley.Structural.SteelDesign;

// http://stackoverflow.com/a/11366153
[assembly: InternalsVisibleTo("StructuralSteelDesign.UnitTesting")]

namespace Bentley.Structural.CSASteelDesign.CSA_S16_14
{
    /// <summary>
    /// Internal type reached from outside through IMemberDesignResults14, and directly by the
    /// unit-test assembly that the attribute above grants internals access.
    /// </summary>
    internal class CMemberDesignResults14 : CMemberDesignResults<CForce, CForces>, IMemberDesignResults14
    {
        #region Capacities Constants
        /// <summary>
        /// Slot indices into the base Capacities collection. Each must be unique and below
        /// CAPACITIES_COUNT, because the constructor writes Capacities[index] for every one of
        /// them.
        /// </summary>
        private const int AXIAL_TENSION_CAPACITIES = 0;
        private const int AXIAL_COMPRESSION_CAPACITIES = 1;
        private const int SHEAR_CAPACITIES = 2;
        private const int BENDING_CAPACITIES = 3;
        private const int COMBINED_FORCES_CAPACITIES = 4;

        /// <summary>
        /// Passed to the base constructor as the number of capacity slots. With indices 0 to 4 in
        /// use it must be 5, so a new category needs both a new index and a larger count.
        /// </summary>
        private const int CAPACITIES_COUNT = 5;
        #endregion


        #region IMemberDesignResults14

        /// <summary>
        /// Each property returns its class-typed field as the result interface, which is a
        /// reference and not a copy, so writes through it reach the instance stored in Capacities.
        /// </summary>
        public CSA_S16_14.Results.IAxialTensionCapacities14 AxialTensionCapacities
        {
            get { return mAxialTensionCapacities; }
        }

        public CSA_S16_14.Results.IAxialTensionIntermediateResults14 AxialTensionIntermediateResults
        {
            get { return mAxialTensionIntermediateResults; }
        }

        public CSA_S16_14.Results.IAxialCompressionCapacities14 AxialCompressionCapacities
        {
            get { return mAxialCompressionCapacities; }
        }

        public CSA_S16_14.Results.IAxialCompressionIntermediateResults14 AxialCompressionIntermediateResults
        {
            get { return mAxialCompressionIntermediateResults; }
        }

        public CSA_S16_14.Results.IShearCapacities14 ShearCapacities
        {
            get { return mShearCapacities; }
        }

        public CSA_S16_14.Results.IShearIntermediateResults14 ShearIntermediateResults
        {
            get { return mShearIntermediateResults; }
        }

        public CSA_S16_14.Results.IBendingCapacities14 BendingCapacities
        {
            get { return mBendingCapacities; }
        }

        public CSA_S16_14.Results.IBendingIntermediateResults14 BendingIntermediateResults
        {
            get { return mBendingIntermediateResults; }
        }

        public CSA_S16_14.Results.ICombinedForcesCapacities14 CombinedForcesCapacities
        {
            get { return mCombinedForcesCapacities; }
        }

        public CSA_S16_14.Results.ICombinedForcesIntermediateResults14 CombinedForcesIntermediateResults
        {
            get { return mCombinedForcesIntermediateResults; }
        }

        /// <summary>
        /// Stability results have no capacity object and no Capacities slot, so this property is
        /// the only way to reach them.
        /// </summary>
        public CSA_S16_14.Results.IStabilityIntermediateResults14 StabilityIntermediateResults
        {
            get { return mStabilityIntermediateResults; }
        }

        public CSA_S16_14.Results.ISeismicDesignIntermediateResults14 SeismicDesignIntermediateResults
        {
            get { return mSeismicDesignIntermediateResults; }
        }

        #endregion

        #region Constructor
        /// <summary>
        /// Forces must not be null, since its Count sizes every result object. Each force gets one
        /// entry per list, and results are read back by force position.
        /// </summary>
        public CMemberDesignResults14(CForces Forces)
            : base(Forces, CAPACITIES_COUNT)
        {

            mStabilityIntermediateResults = new CSA_S16_14.Results.CStabilityIntermediateResults14(Forces.Count);

            mAxialTensionCapacities = new CSA_S16_14.Results.CAxialTensionCapacities14(Forces.Count);
            Capacities[AXIAL_TENSION_CAPACITIES] = mAxialTensionCapacities;
            mAxialTensionIntermediateResults = new CSA_S16_14.Results.CAxialTensionIntermediateResults14(Forces.Count);
            // Every capacity category follows the same three steps: create it, store it in its
            // slot, and link its intermediate results. A new category that skips any step would be
            // missing from Capacities or from its link.
            mAxialTensionCapacities.AddLinkedIntermediateResults(mAxialTensionIntermediateResults);

            mAxialCompressionCapacities = new CSA_S16_14.Results.CAxialCompressionCapacities14(Forces.Count);
            Capacities[AXIAL_COMPRESSION_CAPACITIES] = mAxialCompressionCapacities;
            mAxialCompressionIntermediateResults = new CSA_S16_14.Results.CAxialCompressionIntermediateResults14(Forces.Count);
            mAxialCompressionCapacities.AddLinkedIntermediateResults(mAxialCompressionIntermediateResults);

            mShearCapacities = new CSA_S16_14.Results.CShearCapacities14(Forces.Count);
            Capacities[SHEAR_CAPACITIES] = mShearCapacities;
            mShearIntermediateResults = new CSA_S16_14.Results.CShearIntermediateResults14(Forces.Count);
            mShearCapacities.AddLinkedIntermediateResults(mShearIntermediateResults);

            mBendingCapacities = new CSA_S16_14.Results.CBendingCapacities14(Forces.Count);
            Capacities[BENDING_CAPACITIES] = mBendingCapacities;
            mBendingIntermediateResults = new CSA_S16_14.Results.CBendingIntermediateResults14(Forces.Count);
            mBendingCapacities.AddLinkedIntermediateResults(mBendingIntermediateResults);

            mCombinedForcesCapacities = new CSA_S16_14.Results.CCombinedForcesCapacities14(Forces.Count);
            Capacities[COMBINED_FORCES_CAPACITIES] = mCombinedForcesCapacities;
            mCombinedForcesIntermediateResults = new CSA_S16_14.Results.CCombinedForcesIntermediateResults14(Forces.Count);
            mCombinedForcesCapacities.AddLinkedIntermediateResults(mCombinedForcesIntermediateResults);

            // Like the stability results, the seismic results are neither stored in Capacities nor
            // linked to a capacity.
            mSeismicDesignIntermediateResults = new CSA_S16_14.Results.CSeismicDesignIntermediateResults14(Forces.Count);
        }
        #endregion

        #region Field Variables

        /// <summary>
        /// Readonly and assigned only in the constructor, so each property returns the same
        /// instance for the life of the object.
        /// </summary>
        private readonly Bentley.Structural.CSASteelDesign.CSA_S16_14.Results.CAxialTensionCapacities14 mAxialTensionCapacities;
        private readonly Bentley.Structural.CSASteelDesign.CSA_S16_14.Results.CAxialCompressionCapacities14 mAxialCompressionCapacities;
        private readonly Bentley.Structural.CSASteelDesign.CSA_S16_14.Results.CShearCapacities14 mShearCapacities;
        private readonly Bentley.Structural.CSASteelDesign.CSA_S16_14.Results.CBendingCapacities14 mBendingCapacities;
        private readonly Bentley.Structural.CSASteelDesign.CSA_S16_14.Results.CCombinedForcesCapacities14 mCombinedForcesCapacities;
        private readonly Bentley.Structural.CSASteelDesign.CSA_S16_14.Results.CStabilityIntermediateResults14 mStabilityIntermediateResults;
        private readonly Bentley.Structural.CSASteelDesign.CSA_S16_14.Results.CAxialTensionIntermediateResults14 mAxialTensionIntermediateResults;
        private readonly Bentley.Structural.CSASteelDesign.CSA_S16_14.Results.CAxialCompressionIntermediateResults14 mAxialCompressionIntermediateResults;
        private readonly Bentley.Structural.CSASteelDesign.CSA_S16_14.Results.CShearIntermediateResults14 mShearIntermediateResults;
        private readonly Bentley.Structural.CSASteelDesign.CSA_S16_14.Results.CBendingIntermediateResults14 mBendingIntermediateResults;
        private readonly Bentley.Structural.CSASteelDesign.CSA_S16_14.Results.CCombinedForcesIntermediateResults14 mCombinedForcesIntermediateResults;
        private readonly Bentley.Structural.CSASteelDesign.CSA_S16_14.Results.CSeismicDesignIntermediateResults14 mSeismicDesignIntermediateResults;
        #endregion

    }
}
