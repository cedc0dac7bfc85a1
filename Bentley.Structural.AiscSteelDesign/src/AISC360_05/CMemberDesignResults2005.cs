/*
 * Holds all per-force output of one AISC360_05 member design: capacities, the intermediate values
 * behind them, stability and seismic values, and force results. The constructor sizes every
 * container with Forces.Count and registers the eight capacity groups in the base Capacities array
 * at fixed slots. It also links each group to its intermediate results through
 * AddLinkedIntermediateResults. Stability, seismic and force results are kept only in fields and
 * reached through their properties. Each property returns the object the constructor created, so
 * writers and readers share one instance per group.
 */
using Bentley.Structural.SteelDesign;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Results;

namespace Bentley.Structural.AiscSteelDesign.AISC360_05
{
    class CMemberDesignResults2005 : CMemberDesignResults<CForce, CForces>, IMemberDesignResults2005
    {
        /// <summary>
        /// Slot indices into the base Capacities storage, which is created with CAPACITIES_COUNT
        /// entries; each index must be unique and below that count. A new group needs a new index,
        /// a larger CAPACITIES_COUNT and a registration in the constructor, or the base storage has
        /// no slot for it.
        /// </summary>
        const int AXIALTENSION_CAPACITIES = 0;
        const int COMPRESSION_CAPACITIES = 1;
        const int FLEXURE_CAPACITIES = 2;
        const int FLEXURE_CAPACITIES_LOCAL = 3;
        const int SHEAR_CAPACITIES = 4;
        const int TORSION_CAPACITIES = 5;
        const int COMBINED_ACTIONS_CAPACITIES = 6;
        const int COMBINED_ACTIONS_CAPACITIES_LOCAL = 7;
        /// <summary>
        /// Must equal the number of slot constants above; with indices 0 to 7 that is 8.
        /// </summary>
        const int CAPACITIES_COUNT = 8;

        /// <summary>
        /// Typed references to the objects placed in Capacities, kept so the properties can return
        /// them as their interfaces without a cast.
        /// </summary>
        readonly CAxialTensionCapacities2005 mAxialTensionCapacities;
        readonly CCompressionCapacities2005 mCompressionCapacities;
        readonly CFlexureCapacities2005 mFlexureCapacities;
        readonly CFlexureCapacitiesLocal2005 mFlexureCapacitiesLocal;
        readonly CShearCapacities2005 mShearCapacities;
        readonly CTorsionCapacities2005 mTorsionCapacities;
        readonly CCombinedActionsCapacities2005 mCombinedActionsCapacities;
        readonly CCombinedActionsCapacitiesLocal2005 mCombinedActionsCapacitiesLocal;

        /// <summary>
        /// The first eight are each linked to one capacities object below; stability, seismic and
        /// force results stand alone.
        /// </summary>
        readonly CAxialTensionIntermediateResults2005 mAxialTensionIntermediateResults;
        readonly CCompressionIntermediateResults2005 mCompressionIntermediateResults;
        readonly CFlexureIntermediateResults2005 mFlexureIntermediateResults;
        readonly CFlexureIntermediateResultsLocal2005 mFlexureIntermediateResultsLocal;
        readonly CShearIntermediateResults2005 mShearIntermediateResults;
        readonly CTorsionIntermediateResults2005 mTorsionIntermediateResults;
        readonly CCombinedActionsIntermediateResults2005 mCombinedActionsIntermediateResults;
        readonly CCombinedActionsIntermediateResultsLocal2005 mCombinedActionsIntermediateResultsLocal;
        readonly CStabilityIntermediateResults2005 mStabilityIntermediateResults;
        readonly CSeismicProvisionsIntermediateResults2005 mSeismicProvisionsIntermediateResults;
        readonly CForcesResults2005 mForcesResults;

        /// <summary>
        /// Forces.Count is passed to every container, so all groups are created with the same
        /// per-force count as the force list given here.
        /// </summary>
        public CMemberDesignResults2005(CForces Forces)
            : base(Forces, CAPACITIES_COUNT)
        {
            // Each group is built, stored at its slot, then linked to its intermediate results;
            // the same three steps repeat for all eight groups.
            mAxialTensionCapacities = new CAxialTensionCapacities2005(Forces.Count);
            Capacities[AXIALTENSION_CAPACITIES] = mAxialTensionCapacities;

            mAxialTensionIntermediateResults = new CAxialTensionIntermediateResults2005(Forces.Count);
            mAxialTensionCapacities.AddLinkedIntermediateResults(mAxialTensionIntermediateResults);

            mCompressionCapacities = new CCompressionCapacities2005(Forces.Count);
            Capacities[COMPRESSION_CAPACITIES] = mCompressionCapacities;

            mCompressionIntermediateResults = new CCompressionIntermediateResults2005(Forces.Count);
            mCompressionCapacities.AddLinkedIntermediateResults(mCompressionIntermediateResults);

            mFlexureCapacities = new CFlexureCapacities2005(Forces.Count);
            Capacities[FLEXURE_CAPACITIES] = mFlexureCapacities;

            mFlexureIntermediateResults = new CFlexureIntermediateResults2005(Forces.Count);
            mFlexureCapacities.AddLinkedIntermediateResults(mFlexureIntermediateResults);

            // The local flexure group is a separate CFlexureCapacitiesLocal2005 object with its
            // own six slots, not a view of the flexure group built just above.
            mFlexureCapacitiesLocal = new CFlexureCapacitiesLocal2005(Forces.Count);
            Capacities[FLEXURE_CAPACITIES_LOCAL] = mFlexureCapacitiesLocal;

            mFlexureIntermediateResultsLocal = new CFlexureIntermediateResultsLocal2005(Forces.Count);
            mFlexureCapacitiesLocal.AddLinkedIntermediateResults(mFlexureIntermediateResultsLocal);

            mShearCapacities = new CShearCapacities2005(Forces.Count);
            Capacities[SHEAR_CAPACITIES] = mShearCapacities;

            mShearIntermediateResults = new CShearIntermediateResults2005(Forces.Count);
            mShearCapacities.AddLinkedIntermediateResults(mShearIntermediateResults);

            mTorsionCapacities = new CTorsionCapacities2005(Forces.Count);
            Capacities[TORSION_CAPACITIES] = mTorsionCapacities;

            mTorsionIntermediateResults = new CTorsionIntermediateResults2005(Forces.Count);
            mTorsionCapacities.AddLinkedIntermediateResults(mTorsionIntermediateResults);

            mCombinedActionsCapacities = new CCombinedActionsCapacities2005(Forces.Count);
            Capacities[COMBINED_ACTIONS_CAPACITIES] = mCombinedActionsCapacities;

            mCombinedActionsIntermediateResults = new CCombinedActionsIntermediateResults2005(Forces.Count);
            mCombinedActionsCapacities.AddLinkedIntermediateResults(mCombinedActionsIntermediateResults);

            // Combined actions also has a separate local group, with two interaction slots and
            // four linked intermediate lists.
            mCombinedActionsCapacitiesLocal = new CCombinedActionsCapacitiesLocal2005(Forces.Count);
            Capacities[COMBINED_ACTIONS_CAPACITIES_LOCAL] = mCombinedActionsCapacitiesLocal;

            mCombinedActionsIntermediateResultsLocal = new CCombinedActionsIntermediateResultsLocal2005(Forces.Count);
            mCombinedActionsCapacitiesLocal.AddLinkedIntermediateResults(mCombinedActionsIntermediateResultsLocal);

            // Stability and seismic results, and the force results below, are neither registered
            // in Capacities nor linked to a capacities group; only their properties expose them.
            mStabilityIntermediateResults = new CStabilityIntermediateResults2005(Forces.Count);
            mSeismicProvisionsIntermediateResults = new CSeismicProvisionsIntermediateResults2005(Forces.Count);

            mForcesResults = new CForcesResults2005(Forces.Count);
        }

        #region IMemberDesignResults2005 メンバ
         
        /// <summary>
        /// Each property returns the field set in the constructor, typed as its interface; the
        /// capacity objects are the same ones held in Capacities.
        /// </summary>
        public IAxialTensionCapacities2005 AxialTensionCapacities
        {
            get { return mAxialTensionCapacities; }
        }
         
        public IAxialTensionIntermediateResults2005 AxialTensionIntermediateResults
        {
            get { return mAxialTensionIntermediateResults; }
        }
         
        public ICompressionCapacities2005 CompressionCapacities
        {
            get { return mCompressionCapacities; }
        }
         
        public ICompressionIntermediateResults2005 CompressionIntermediateResults
        {
            get { return mCompressionIntermediateResults; }
        }
         
        public IFlexureCapacities2005 FlexureCapacities
        {
            get { return mFlexureCapacities; }
        }
         
        /// <summary>
        /// Returns the CFlexureCapacitiesLocal2005 object, not the flexure group, even though
        /// CFlexureCapacities2005 also implements IFlexureCapacitiesLocal2005.
        /// </summary>
        public IFlexureCapacitiesLocal2005 FlexureCapacitiesLocal
        {
            get { return mFlexureCapacitiesLocal; }
        }
         
        public IFlexureIntermediateResults2005 FlexureIntermediateResults
        {
            get { return mFlexureIntermediateResults; }
        }
         
        public IFlexureIntermediateResultsLocal2005 FlexureIntermediateResultsLocal
        {
            get { return mFlexureIntermediateResultsLocal; }
        }
         
        public IShearCapacities2005 ShearCapacities
        {
            get { return mShearCapacities; }
        }
         
        public IShearIntermediateResults2005 ShearIntermediateResults
        {
            get { return mShearIntermediateResults; }
        }
         
        public ITorsionCapacities2005 TorsionCapacities
        {
            get { return mTorsionCapacities; }
        }
         
        public ITorsionIntermediateResults2005 TorsionIntermediateResults
        {
            get { return mTorsionIntermediateResults; }
        }
         
        public ICombinedActionsCapacities2005 CombinedActionCapacities
        {
            get { return mCombinedActionsCapacities; }
        }
         
        public ICombinedActionsCapacitiesLocal2005 CombinedActionCapacitiesLocal
        {
            get { return mCombinedActionsCapacitiesLocal; }
        }
         
        public ICombinedActionsIntermediateResults2005 CombinedActionIntermediateResults
        {
            get { return mCombinedActionsIntermediateResults; }
        }
         
        public ICombinedActionsIntermediateResultsLocal2005 CombinedActionIntermediateResultsLocal
        {
            get { return mCombinedActionsIntermediateResultsLocal; }
        }
         
        public IStabilityIntermediateResults2005 StabilityIntermediateResults
        {
            get { return mStabilityIntermediateResults; }
        }
         
        public IForcesResult2005 ForcesResults
        {
            get { return mForcesResults; }
        }
         
        public ISeismicProvisionsIntermediateResults2005 SeismicProvisionsIntermediateResults
        {
            get { return mSeismicProvisionsIntermediateResults; }
        }

        #endregion
    }
}
