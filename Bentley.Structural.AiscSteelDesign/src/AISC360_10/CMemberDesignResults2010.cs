/*
 * Holds every result that a 2010 AISC member check produces for a set of forces, with each object
 * sized by the number of forces. The constructor creates eight capacity objects, puts each into
 * the base class's Capacities array at a fixed index, and links it to its matching
 * intermediate-results object. Stability, seismic and force results are created too, but they are
 * kept outside that array. Properties expose the same instances through the 2010 interface and, by
 * explicit implementation, through the 2005 interface, so callers using either interface see one
 * shared set of results.
 */
namespace Bentley.Structural.AiscSteelDesign.AISC360_10
{
    using System ;
    using Bentley.Structural.SteelDesign ;
    using AiscSteelDesign.AISC360_05 ;
    using AiscSteelDesign.AISC360_05.Results ;
    using AiscSteelDesign.AISC360_10.Results ;

    internal class CMemberDesignResults2010 : CMemberDesignResults<CForce, CForces>, IMemberDesignResults2010
    {
        #region Indices
        /// <summary>
        /// Slots in the base Capacities array, and each must be distinct. Adding a capacity kind
        /// needs a new index here and a larger CAPACITIES_COUNT, because that count is what the
        /// constructor passes to the base.
        /// </summary>
        private const int AXIALTENSION_CAPACITIES = 0 ;
        private const int COMPRESSION_CAPACITIES = 1 ;
        private const int FLEXURE_CAPACITIES = 2 ;
        private const int FLEXURE_CAPACITIES_LOCAL = 3 ;
        private const int SHEAR_CAPACITIES = 4 ;
        private const int TORSION_CAPACITIES = 5 ;
        private const int COMBINED_ACTIONS_CAPACITIES = 6 ;
        private const int COMBINED_ACTIONS_CAPACITIES_LOCAL = 7 ;
        /// <summary>
        /// Equals the number of index constants above, eight, and is the value given to the base
        /// constructor.
        /// </summary>
        private const int CAPACITIES_COUNT = 8 ;
        #endregion

        /// <summary>
        /// Each capacity is held twice: here, typed for the properties, and in the base Capacities
        /// array. Both hold the same object.
        /// </summary>
        private readonly CAxialTensionCapacities2005 mAxialTensionCapacities ;
        private readonly CCompressionCapacities2005 mCompressionCapacities ;
        private readonly CFlexureCapacities2010 mFlexureCapacities ;
        private readonly CFlexureCapacitiesLocal2005 mFlexureCapacitiesLocal ;
        private readonly CShearCapacities2005 mShearCapacities ;
        private readonly CTorsionCapacities2005 mTorsionCapacities ;
        private readonly CCombinedActionsCapacities2005 mCombinedActionsCapacities ;
        private readonly CCombinedActionsCapacitiesLocal2005 mCombinedActionsCapacitiesLocal ;
        /// <summary>
        /// Each of the first eight intermediate-results objects is linked to one capacity object.
        /// The stability, seismic and force results below have no capacity partner.
        /// </summary>
        private readonly CAxialTensionIntermediateResults2005 mAxialTensionIntermediateResults ;
        private readonly CCompressionIntermediateResults2005 mCompressionIntermediateResults ;
        private readonly CFlexureIntermediateResults2010 mFlexureIntermediateResults ;
        private readonly CFlexureIntermediateResultsLocal2005 mFlexureIntermediateResultsLocal ;
        private readonly CShearIntermediateResults2005 mShearIntermediateResults ;
        private readonly CTorsionIntermediateResults2005 mTorsionIntermediateResults ;
        private readonly CCombinedActionsIntermediateResults2005 mCombinedActionsIntermediateResults ;
        private readonly CCombinedActionsIntermediateResultsLocal2005 mCombinedActionsIntermediateResultsLocal ;
        private readonly CStabilityIntermediateResults2005 mStabilityIntermediateResults ;
        private readonly CSeismicProvisionsIntermediateResults2010 mSeismicProvisionsIntermediateResults ;
        private readonly CForcesResults2005 mForcesResults ;

        /// <summary>
        /// Every object is sized with Forces.Count. For three forces, each of the eight capacity
        /// objects and the eleven other result objects is built for three entries. Each block
        /// follows the same order: create the capacity, store it in its slot, create its
        /// intermediate results, then link them.
        /// </summary>
        public CMemberDesignResults2010(CForces Forces) : base(Forces, CAPACITIES_COUNT)
        {
          mAxialTensionCapacities = new CAxialTensionCapacities2005(Forces.Count);
          Capacities[AXIALTENSION_CAPACITIES] = mAxialTensionCapacities;
          mAxialTensionIntermediateResults = new CAxialTensionIntermediateResults2005(Forces.Count);
          mAxialTensionCapacities.AddLinkedIntermediateResults(mAxialTensionIntermediateResults);

          mCompressionCapacities = new CCompressionCapacities2005(Forces.Count);
          Capacities[COMPRESSION_CAPACITIES] = mCompressionCapacities;
          mCompressionIntermediateResults = new CCompressionIntermediateResults2005(Forces.Count);
          mCompressionCapacities.AddLinkedIntermediateResults(mCompressionIntermediateResults);

          // Flexure is the only capacity here that uses 2010 result types; the others reuse 2005
          // classes.
          mFlexureCapacities = new CFlexureCapacities2010(Forces.Count);
          Capacities[FLEXURE_CAPACITIES] = mFlexureCapacities;
          mFlexureIntermediateResults = new CFlexureIntermediateResults2010(Forces.Count);
          mFlexureCapacities.AddLinkedIntermediateResults(mFlexureIntermediateResults);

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

          mCombinedActionsCapacitiesLocal = new CCombinedActionsCapacitiesLocal2005(Forces.Count);
          Capacities[COMBINED_ACTIONS_CAPACITIES_LOCAL] = mCombinedActionsCapacitiesLocal;
          mCombinedActionsIntermediateResultsLocal = new CCombinedActionsIntermediateResultsLocal2005(Forces.Count);
          mCombinedActionsCapacitiesLocal.AddLinkedIntermediateResults(mCombinedActionsIntermediateResultsLocal);

          // These three objects are neither stored in Capacities nor linked to any capacity.
          mStabilityIntermediateResults = new CStabilityIntermediateResults2005(Forces.Count);
          mSeismicProvisionsIntermediateResults = new CSeismicProvisionsIntermediateResults2010(Forces.Count);
          mForcesResults = new CForcesResults2005(Forces.Count) ;
        }

        #region IMemberDesignResults2005 Members
        /// <summary>
        /// The fields are readonly, so each property always returns the instance created in the
        /// constructor.
        /// </summary>
        public IAxialTensionCapacities2005 AxialTensionCapacities => mAxialTensionCapacities ;
        public IAxialTensionIntermediateResults2005 AxialTensionIntermediateResults => mAxialTensionIntermediateResults ;
        public ICompressionCapacities2005 CompressionCapacities => mCompressionCapacities ;
        public ICompressionIntermediateResults2005 CompressionIntermediateResults => mCompressionIntermediateResults ;

        public IFlexureCapacities2010 FlexureCapacities => mFlexureCapacities ;

        public IFlexureCapacitiesLocal2005 FlexureCapacitiesLocal => mFlexureCapacitiesLocal ;

        public IFlexureIntermediateResults2010 FlexureIntermediateResults => mFlexureIntermediateResults ;

        public IFlexureIntermediateResultsLocal2005 FlexureIntermediateResultsLocal => mFlexureIntermediateResultsLocal ;
        public IShearCapacities2005 ShearCapacities => mShearCapacities ;
        public IShearIntermediateResults2005 ShearIntermediateResults => mShearIntermediateResults ;
        public ITorsionCapacities2005 TorsionCapacities => mTorsionCapacities ;
        public ITorsionIntermediateResults2005 TorsionIntermediateResults => mTorsionIntermediateResults ;
        public ICombinedActionsCapacities2005 CombinedActionCapacities => mCombinedActionsCapacities ;
        public ICombinedActionsCapacitiesLocal2005 CombinedActionCapacitiesLocal => mCombinedActionsCapacitiesLocal ;
        public ICombinedActionsIntermediateResults2005 CombinedActionIntermediateResults => mCombinedActionsIntermediateResults ;
        public ICombinedActionsIntermediateResultsLocal2005 CombinedActionIntermediateResultsLocal => mCombinedActionsIntermediateResultsLocal ;
        public IStabilityIntermediateResults2005 StabilityIntermediateResults => mStabilityIntermediateResults ;
        #endregion

        #region IMemberDesignResults2005 Members
        /// <summary>
        /// This explicit 2005 implementation returns the 2010 flexure object, so a caller using the
        /// 2005 interface reads the same data as one using the 2010 property.
        /// </summary>
        IFlexureCapacities2005 IMemberDesignResults2005.FlexureCapacities => mFlexureCapacities ;
        #endregion

        #region IMemberDesignResults2005 Members
        IFlexureIntermediateResults2005 IMemberDesignResults2005.FlexureIntermediateResults => mFlexureIntermediateResults ;
        #endregion

        #region IMemberDesignResults Members
        public IForcesResult2005 ForcesResults => mForcesResults ;
        #endregion

        #region IMemberDesignResults2005 Members
        public ISeismicProvisionsIntermediateResults2010 SeismicProvisionsIntermediateResults => mSeismicProvisionsIntermediateResults ;

        /// <summary>
        /// Seismic results follow the same pattern: one 2010 object serves both interfaces.
        /// </summary>
        ISeismicProvisionsIntermediateResults2005 IMemberDesignResults2005.SeismicProvisionsIntermediateResults => mSeismicProvisionsIntermediateResults ;

        #endregion

    }
}
