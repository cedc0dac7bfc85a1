/*
 * Holds every capacity and intermediate result for one member design, with one slot per force in
 * each collection. The five capacity groups also sit in the base class's Capacities array at fixed
 * indexes. Intermediate results, force results and criteria results are reached only through their
 * own properties, which designers fill by force index.
 */
namespace AS4100_98 {
	using ASSteelDesignLibrary;
	using SteelDesignLibrary;

	internal class CMemberDesignResults : CMemberDesignResults<IForce, IForces>, IMemberDesignResults{
		/// <summary>
		/// Indexes into the base Capacities array. CAPACITIES_COUNT sizes that array and must stay
		/// one past the highest index: here 5, for indexes 0 to 4.
		/// </summary>
		private const int SHEAR_CAPACITIES = 0;
		private const int BENDING_CAPACITIES = 1;
		private const int AXIALTENSION_CAPACITIES = 2;
		private const int AXIALCOMPRESSION_CAPACITIES = 3;
		private const int COMBINEDACTION_CAPACITIES = 4;
		private const int CAPACITIES_COUNT = 5;

		private readonly CShearCapacities mShearCapacities;
		private readonly CBendingCapacities mBendingCapacities;
		private readonly CAxialTensionCapacities mAxialTensionCapacities;
		private readonly CAxialCompressionCapacities mAxialCompressionCapacities;
		private readonly CCombinedActionCapacities mCombinedActionCapacities;
		private readonly CShearIntermediateResults mShearIntermediateResults;
		private readonly CBendingIntermediateResults mBendingIntermediateResults;
		private readonly CMomentAmplificationIntermediateResults mMomentAmplificationIntermediateResults;
		private readonly CAxialTensionIntermediateResults mAxialTensionIntermediateResults;
		private readonly CAxialCompressionIntermediateResults mAxialCompressionIntermediateResults;
		private readonly CCombinedActionIntermediateResults mCombinedActionIntermediateResults;
		private readonly CForcesResults mForcesResults;
		private readonly CMemberDesignCriteriaResults mMemberDesignCriteriaResults;

		/// <summary>
		/// Every per-force collection is sized by Forces.Count, so an Index passed by a designer
		/// must lie between 0 and Count-1. With an empty force set, each is built with a count of
		/// zero.
		/// </summary>
		public CMemberDesignResults(IForces Forces) : base(Forces, CAPACITIES_COUNT) {
			mShearCapacities = new CShearCapacities(Forces.Count);
			Capacities[SHEAR_CAPACITIES] = mShearCapacities;

			mShearIntermediateResults = new CShearIntermediateResults(Forces.Count);

			mBendingCapacities = new CBendingCapacities(Forces.Count);
			Capacities[BENDING_CAPACITIES] = mBendingCapacities;

			mBendingIntermediateResults = new CBendingIntermediateResults(Forces.Count);

			// Moment amplification has intermediate results only, with no capacity group and no
			// Capacities slot.
			mMomentAmplificationIntermediateResults = new CMomentAmplificationIntermediateResults(Forces.Count);

			mAxialTensionCapacities = new CAxialTensionCapacities(Forces.Count);
			Capacities[AXIALTENSION_CAPACITIES] = mAxialTensionCapacities;

			mAxialTensionIntermediateResults = new CAxialTensionIntermediateResults(Forces.Count);

			mAxialCompressionCapacities = new CAxialCompressionCapacities(Forces.Count);
			Capacities[AXIALCOMPRESSION_CAPACITIES] = mAxialCompressionCapacities;

			mAxialCompressionIntermediateResults = new CAxialCompressionIntermediateResults(Forces.Count);

			mCombinedActionCapacities = new CCombinedActionCapacities(Forces.Count);
			Capacities[COMBINEDACTION_CAPACITIES] = mCombinedActionCapacities;

			mCombinedActionIntermediateResults = new CCombinedActionIntermediateResults(Forces.Count);

			mForcesResults = new CForcesResults(Forces.Count);

			// Criteria results take no count, unlike the per-force collections.
			mMemberDesignCriteriaResults = new CMemberDesignCriteriaResults();
		}

		/// <summary>
		/// The properties hand out the same objects that Capacities holds, so a write through
		/// ShearCapacities is also seen through Capacities[0].
		/// </summary>
		public IShearCapacities ShearCapacities {
			get { return mShearCapacities; }
		}

		public IShearIntermediateResults ShearIntermediateResults {
			get { return mShearIntermediateResults; }
		}

		public IBendingCapacities BendingCapacities {
			get { return mBendingCapacities; }
		}

		public IBendingIntermediateResults BendingIntermediateResults {
			get { return mBendingIntermediateResults; }
		}

		public IMomentAmplificationIntermediateResults MomentAmplificationIntermediateResults {
			get { return mMomentAmplificationIntermediateResults; }
		}

		public IAxialTensionCapacities AxialTensionCapacities {
			get { return mAxialTensionCapacities; }
		}

		public IAxialTensionIntermediateResults AxialTensionIntermediateResults {
			get { return mAxialTensionIntermediateResults; }
		}

		public IAxialCompressionCapacities AxialCompressionCapacities {
			get { return mAxialCompressionCapacities; }
		}

		public IAxialCompressionIntermediateResults AxialCompressionIntermediateResults {
			get { return mAxialCompressionIntermediateResults; }
		}

		public ICombinedActionCapacities CombinedActionCapacities {
			get { return mCombinedActionCapacities; }
		}

		public ICombinedActionIntermediateResults CombinedActionIntermediateResults {
			get { return mCombinedActionIntermediateResults; }
		}

		public IForcesResult ForcesResults {
			get { return mForcesResults; }
		}

		public IMemberDesignCriteriaResults MemberDesignCriteriaResults {
			get { return mMemberDesignCriteriaResults; }
		}
	}
}
