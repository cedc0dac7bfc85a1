/*
 * Holds all results of designing one member against a list of forces: per-check capacities,
 * intermediate values, force results and design criteria results. The constructor sizes each
 * per-force container with Forces.Count and registers the six capacity objects in the base class's
 * Capacities array at fixed slots. Intermediate results, force results and criteria results stay
 * outside that array. The properties hand out the same objects through interfaces, so everything
 * using this object shares the instances created here.
 */
using Bentley.Str.NzsSteelDesign.NZS3404_97.Member;
using Bentley.Str.NzsSteelDesign.NZS3404_97.Results;
using Bentley.Structural.SteelDesign;
using Bentley.Str.NzsSteelDesign.NZS3404_97.Designer;

namespace Bentley.Str.NzsSteelDesign.NZS3404_97
{
	internal class CMemberDesignResults97 : CMemberDesignResults<CForce, CForces>, IMemberDesignResults97
	{
		/// <summary>
		/// Fixed slots in the base Capacities array; a new capacity kind needs a new index and a
		/// higher count.
		/// </summary>
		private const int SHEAR_CAPACITIES = 0;
		private const int BENDING_CAPACITIES = 1;
		private const int AXIALTENSION_CAPACITIES = 2;
		private const int AXIALCOMPRESSION_CAPACITIES = 3;
		private const int COMBINEDACTION_CAPACITIES = 4;
		private const int SEISMIC_CAPACITIES = 5;
		/// <summary>
		/// Passed to the base as the Capacities length; with slots 0 to 5 in use it must be at
		/// least 6.
		/// </summary>
		private const int CAPACITIES_COUNT = 6;
		private readonly CShearCapacities97 mShearCapacities;
		private readonly CBendingCapacities97 mBendingCapacities;
		private readonly CAxialTensionCapacities97 mAxialTensionCapacities;
		private readonly CAxialCompressionCapacities97 mAxialCompressionCapacities;
		private readonly CCombinedActionCapacities97 mCombinedActionCapacities;
		private readonly CShearIntermediateResults97 mShearIntermediateResults;
		private readonly CBendingIntermediateResults97 mBendingIntermediateResults;
		/// <summary>
		/// Moment amplification has intermediate results only, with no capacity object and no
		/// Capacities slot.
		/// </summary>
		private readonly CMomentAmplificationIntermediateResults97 mMomentAmplificationIntermediateResults;
		private readonly CAxialTensionIntermediateResults97 mAxialTensionIntermediateResults;
		private readonly CAxialCompressionIntermediateResults97 mAxialCompressionIntermediateResults;
		private readonly CCombinedActionIntermediateResults97 mCombinedActionIntermediateResults;
		private readonly CSeismicProvisionsCapacities97 mSeismicProvisionCapacities;
		private readonly CSeismicProvisionsIntermediateResults97 mSeismicProvisionsIntermediateResults;
		private readonly CForcesResults97 mForcesResults;
		private readonly CMemberDesignCriteriaResults97 mMemberDesignCriteriaResults;

		/// <summary>
		/// Each per-force container receives Forces.Count; with an empty force list each is created
		/// with a count of zero.
		/// </summary>
		public CMemberDesignResults97(CForces Forces): base(Forces, CAPACITIES_COUNT)
		{
			mShearCapacities = new CShearCapacities97(Forces.Count);
			// Each capacity object sits both in its field and in its Capacities slot, so the typed
			// property and the base array refer to the same instance.
			Capacities[SHEAR_CAPACITIES] = mShearCapacities;
			mShearIntermediateResults = new CShearIntermediateResults97(Forces.Count);
			mBendingCapacities = new CBendingCapacities97(Forces.Count);
			Capacities[BENDING_CAPACITIES] = mBendingCapacities;
			mBendingIntermediateResults = new CBendingIntermediateResults97(Forces.Count);
			mMomentAmplificationIntermediateResults = new CMomentAmplificationIntermediateResults97(Forces.Count);
			mAxialTensionCapacities = new CAxialTensionCapacities97(Forces.Count);
			Capacities[AXIALTENSION_CAPACITIES] = mAxialTensionCapacities;
			mAxialTensionIntermediateResults = new CAxialTensionIntermediateResults97(Forces.Count);
			mAxialCompressionCapacities = new CAxialCompressionCapacities97(Forces.Count);
			Capacities[AXIALCOMPRESSION_CAPACITIES] = mAxialCompressionCapacities;
			mAxialCompressionIntermediateResults = new CAxialCompressionIntermediateResults97(Forces.Count);
			mCombinedActionCapacities = new CCombinedActionCapacities97(Forces.Count);
			Capacities[COMBINEDACTION_CAPACITIES] = mCombinedActionCapacities;
			mCombinedActionIntermediateResults = new CCombinedActionIntermediateResults97(Forces.Count);
			mSeismicProvisionCapacities = new CSeismicProvisionsCapacities97(Forces.Count);
			Capacities[SEISMIC_CAPACITIES] = mSeismicProvisionCapacities;
			mSeismicProvisionsIntermediateResults = new CSeismicProvisionsIntermediateResults97(Forces.Count);
			mForcesResults = new CForcesResults97(Forces.Count);
			// Takes no count: this is a single object for the member rather than a per-force
			// container.
			mMemberDesignCriteriaResults = new CMemberDesignCriteriaResults97();
		}

		#region Capacities
		/// <summary>
		/// Each property returns its field instance without copying, so changes made through one
		/// reference are seen through the others.
		/// </summary>
		public IShearCapacities97 ShearCapacities
		{
			get { return mShearCapacities; }
		}

		public IShearIntermediateResults97 ShearIntermediateResults
		{
			get { return mShearIntermediateResults; }
		}

		public IBendingCapacities97 BendingCapacities
		{
			get { return mBendingCapacities; }
		}

		public IBendingIntermediateResults97 BendingIntermediateResults
		{
			get { return mBendingIntermediateResults; }
		}

		public IMomentAmplificationIntermediateResults97 MomentAmplificationIntermediateResults
		{
			get { return mMomentAmplificationIntermediateResults; }
		}

		public IAxialTensionCapacities97 AxialTensionCapacities
		{
			get { return mAxialTensionCapacities; }
		}

		public IAxialTensionIntermediateResults97 AxialTensionIntermediateResults
		{
			get { return mAxialTensionIntermediateResults; }
		}

		public IAxialCompressionCapacities97 AxialCompressionCapacities
		{
			get { return mAxialCompressionCapacities; }
		}
		public IAxialCompressionIntermediateResults97 AxialCompressionIntermediateResults
		{
			get { return mAxialCompressionIntermediateResults; }
		}

		public ICombinedActionCapacities97 CombinedActionCapacities
		{
			get { return mCombinedActionCapacities; }
		}

		public ICombinedActionIntermediateResults97 CombinedActionIntermediateResults
		{
			get { return mCombinedActionIntermediateResults; }
		}

		public ISeismicProvisionsCapacities97 SeismicProvisionsCapacities
		{
			get { return mSeismicProvisionCapacities; }
		}
		public ISeismicProvisionsIntermediateResults97 SeismicProvisionsIntermediateResults
		{
			get { return mSeismicProvisionsIntermediateResults; }
		}

		/// <summary>
		/// Per-force results created with Forces.Count and exposed through IForcesResult97.
		/// </summary>
		public IForcesResult97 ForcesResults
		{
			get { return mForcesResults; }
		}
		#endregion
		#region Design Criteria

		/// <summary>
		/// The field is readonly, so the instance created in the constructor is never replaced.
		/// </summary>
		public IMemberDesignCriteriaResults97 MemberDesignCriteriaResults
		{
			get { return mMemberDesignCriteriaResults; }
		}
		#endregion
	}
}
