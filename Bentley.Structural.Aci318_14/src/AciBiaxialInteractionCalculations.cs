/*
 * Builds ACI 318-14 axial–moment interaction surfaces for concrete sections. It can sweep the full
 * 0–360 degree range or take a two-direction slice for uniaxial bending. Both surface methods work
 * out the transverse reinforcement class from the rebar section, convert the sections, and run
 * SectionsCalculator with strain steps from StrainDistributionStepsFixedRebarDepth. They then
 * apply the design code's compression limit and reduction factor, in that order. The singleton
 * sets the library units once, in its constructor.
 */
using Bentley.Structural.ConcreteDesignCore;
using System;
using System.Collections.Generic;
using System.Linq;

using MathExtensions.XYZ;
using BiaxialInteraction;
using BiaxialInteraction.Materials;
using BiaxialInteraction.Sections;
using BiaxialInteraction.Calculator;
using BiaxialInteraction.Surface;
using BiaxialInteraction.DesignCode.ACI_318;

namespace Bentley.Structural.Aci318_14
{
	internal class AciBiaxialInteractionCalculations : BiaxialInteractionCalculations
	{
		#region Singleton

		/// <summary>
		/// Returns the one shared instance made by the static field initializer; no other instance
		/// is ever created.
		/// </summary>
		public static AciBiaxialInteractionCalculations Instance()
		{
			return m_instance;
		}

		/// <summary>
		/// Private, so only m_instance constructs it; BiaxialUnits gets the unit system that is
		/// current when the type is first initialized.
		/// </summary>
		private AciBiaxialInteractionCalculations()
		{
			BiaxialUnits.SetUnits(CurrentUnits.CurrentUnitSystem);
		}
		#endregion

		/// <summary>
		/// The fc argument does not change the result; every call returns a new generator with the
		/// same fixed step pattern.
		/// </summary>
		public IStrainDistributionSteps StrainDistribution(double fc)
		{
			return new StrainDistributionStepsFixedRebarDepth();
		}

		public InteractionSurface InteractionSurface(AciConcreteSection concreteSection,
			AciRebarSection rebarSection, StressStrainCurveType sscType)
		{
			// An empty list of bar types gives Unset; otherwise the lowest enum value in the list
			// is taken.
			TransverseRebarType hoopTypeX = rebarSection.TransverseBarTypeX.Count == 0 ? TransverseRebarType.Unset : rebarSection.TransverseBarTypeX.Min();
			TransverseRebarType hoopTypeY = rebarSection.TransverseBarTypeY.Count == 0 ? TransverseRebarType.Unset : rebarSection.TransverseBarTypeY.Min();
			// The lower of the two directions decides, so spiral in X with open hoops in Y gives
			// Tie, and no bars in either direction ends as Other.
			TransverseRebarType hoopType = DesignerHelper.Min(hoopTypeX, hoopTypeY);
			TransverseReinforcement hoopArrangement;
			// Depends on the enum order Unset < Open (tied) < Spiral.
			if (hoopType >= TransverseRebarType.Spiral)
				hoopArrangement = TransverseReinforcement.Spiral;
			else if (hoopType >= TransverseRebarType.Open)
				hoopArrangement = TransverseReinforcement.Tie;
			else
				hoopArrangement = TransverseReinforcement.Other;

			var designCode = new DesignCodeACI_318_14(hoopArrangement);

			IList<Section> Sections = BiaxialInteractionCalculations.BiaxialSection(concreteSection, rebarSection, SC.Cast(sscType));

			// Sweeps the angle from 0 to 360 degrees with cNumThetaAngles steps, using both the
			// compression-only and the compression-and-tension concrete surfaces.
			InteractionSurface InteractionSurface = new SectionsCalculator().CalculateInteractionSurface(Sections.ToArray(),
				StrainDistribution(concreteSection.SectionProperties.FcMax),
				concreteSection.ConcreteSurfaceCompressionOnly(SC.Cast(sscType)),
				concreteSection.ConcreteSurfaceCompressionAndTension(SC.Cast(sscType)),0,360,
				BiaxialInteractionConstants.cNumThetaAngles);
			// The compression limit is applied to the unreduced surface, and the reduction factor
			// to the limited one; both surface methods keep this order.
			var tempSurface = designCode.EnforceCompressionLimit(InteractionSurface);
			return designCode.EnforceReductionFactor(tempSurface);
		}

        /// <summary>
        /// Same hoop and design code setup as InteractionSurface, but computes only two opposite
        /// directions, so the result describes bending about one axis.
        /// </summary>
        public InteractionSurface UnixialBendingInteractionSurface(AciConcreteSection concreteSection,
			AciRebarSection rebarSection, StressStrainCurveType sscType, double thetaAngle)
        {
            TransverseRebarType hoopTypeX = rebarSection.TransverseBarTypeX.Count == 0 ? TransverseRebarType.Unset : rebarSection.TransverseBarTypeX.Min();
            TransverseRebarType hoopTypeY = rebarSection.TransverseBarTypeY.Count == 0 ? TransverseRebarType.Unset : rebarSection.TransverseBarTypeY.Min();
            TransverseRebarType hoopType = DesignerHelper.Min(hoopTypeX, hoopTypeY);
            TransverseReinforcement hoopArrangement;
            if (hoopType >= TransverseRebarType.Spiral)
                hoopArrangement = TransverseReinforcement.Spiral;
            else if (hoopType >= TransverseRebarType.Open)
                hoopArrangement = TransverseReinforcement.Tie;
            else
                hoopArrangement = TransverseReinforcement.Other;

            var designCode = new DesignCodeACI_318_14(hoopArrangement);

            IList<Section> Sections = BiaxialInteractionCalculations.BiaxialSection(concreteSection, rebarSection, SC.Cast(sscType));
            SectionsCalculator sectionsCalculator = new SectionsCalculator();

            //CNL-110945
            //take thetaAngle
            int thetaAngleCnt = BiaxialInteractionConstants.cNumThetaAngles;
            // Row indexes for two opposite directions; with 36 angles, for example, zeroAngleIndex
            // is {0, 18} and halfAngleIndex is {9, 27}, and integer division truncates when the
            // count is not a multiple of four.
            int[] zeroAngleIndex = { 0, thetaAngleCnt / 2 };
            int[] halfAngleIndex = { thetaAngleCnt / 4, 3 * thetaAngleCnt / 4 };
            int[] angles;
            if (concreteSection.SpanSegmentData.BracedXDir)
            {
                angles = zeroAngleIndex;
            }
            else
            {
                angles = halfAngleIndex;
            }
            // The angle range matches the chosen rows: 0 to 180 when braced in X, otherwise 90 to
            // 270.
            double StartAngle = concreteSection.SpanSegmentData.BracedXDir ? 0.0 : 90.0;
            double EndAngle = concreteSection.SpanSegmentData.BracedXDir ? 180.0 : 270.0;

            //take subsurface
            var surfaceCompressionOnly = GetSubSurface(concreteSection.ConcreteSurfaceCompressionOnly(SC.Cast(sscType)), angles);
            var surfaceCompressionAndTension = GetSubSurface(concreteSection.ConcreteSurfaceCompressionAndTension(SC.Cast(sscType)), angles);

            // The last argument, which is cNumThetaAngles in the full sweep, is 1 here, pairing
            // with the two-row subsurfaces.
            InteractionSurface InteractionSurface = sectionsCalculator.CalculateInteractionSurface(Sections.ToArray(),
                StrainDistribution(concreteSection.SectionProperties.FcMax),
                surfaceCompressionOnly,
                surfaceCompressionAndTension, StartAngle, EndAngle, 1);

            //CNL-110945
            var tempSurface = designCode.EnforceCompressionLimit(InteractionSurface);
            return designCode.EnforceReductionFactor(tempSurface);
        }

        /// <summary>
        /// Copies the first-dimension rows named by indexes and keeps every column, so the result
        /// is indexes.Count() by fullSurface.GetLength(1); an out-of-range index throws
        /// IndexOutOfRangeException.
        /// </summary>
        private xyz[,] GetSubSurface(xyz[,] fullSurface, int[] indexes)
        {
            int numThetaAngle = fullSurface.GetLength(1);
            xyz[,] subSurface = new xyz[indexes.Count(), numThetaAngle];
            for (int j = 0; j < indexes.Count(); j++)
            {
                for (int i = 0; i < numThetaAngle; i++)
                {
                    subSurface[j, i] = fullSurface[indexes[j], i];
                }
            }
            return subSurface;
        }
        private static readonly AciBiaxialInteractionCalculations m_instance = new AciBiaxialInteractionCalculations();
	}

	/// <summary>
	/// Produces the ordered strain distributions that the calculator steps through; the fields
	/// below set how many steps each stage gets, and BalancedStrainIndex depends on them.
	/// </summary>
	internal class StrainDistributionStepsFixedRebarDepth : IStrainDistributionSteps
    {
        /// <summary>
        /// Stage sizes: one pure-tension state, 4 steps raising the compression strain, 40 steps
        /// moving the depth toward the full section, and 8 steps toward uniform compression.
        /// </summary>
        private readonly int maxTension = 1;
        private readonly int maxTensionFixed_ZeroTensionToMaxCompression = 4;
        private readonly int maxCompressionFixed_MaxTensionToZeroTension = 40;
        private readonly int maxCompressionFixed_ZeroCompressionToMaxCompression = 8;
        /// <summary>
        /// In these distributions, compression strains are positive and tension strains negative.
        /// </summary>
        private readonly double m_compressionStrainLimit = 0.003;
        private readonly double m_tensionStrainLimit = -0.100;

        /// <summary>
        /// Yields 53 distributions: 45 StrainDistributionCompression states at 0.003 whose last
        /// argument runs from 0 to depth in steps of depth/44, then 8 states whose first strain
        /// rises 0.000375, 0.00075, … 0.003 with the second fixed at 0.003, ending in uniform
        /// 0.003.
        /// </summary>
        public IStrainDistribution[] CalculateStepsCompressionOnly(double depth)
        {
            //create strain distribution for compression only
            var result = new System.Collections.Generic.List<IStrainDistribution>(maxTensionFixed_ZeroTensionToMaxCompression +
                maxCompressionFixed_MaxTensionToZeroTension + maxCompressionFixed_ZeroCompressionToMaxCompression + 1);

            //tension side with compression only
            for (int i = 0; i <= maxTensionFixed_ZeroTensionToMaxCompression + maxCompressionFixed_MaxTensionToZeroTension; ++i)
                result.Add(new StrainDistributionCompression(m_compressionStrainLimit,
                    depth, depth * i / (maxTensionFixed_ZeroTensionToMaxCompression + maxCompressionFixed_MaxTensionToZeroTension)));

            //compression side with compression only
            for (int i = 1; i <= maxCompressionFixed_ZeroCompressionToMaxCompression; ++i)
                result.Add(new StrainDistribution(m_compressionStrainLimit * i / maxCompressionFixed_ZeroCompressionToMaxCompression,
                    m_compressionStrainLimit, depth));

            return result.ToArray();
        }

        /// <summary>
        /// Yields 54 distributions in order: uniform −0.100, then five states at −0.100 with the
        /// other strain at 0, 0.00075, … 0.003, then 40 stepped compression states, then the same 8
        /// compression states as above; the depthToRebar argument is replaced by 0.9 × depth, so
        /// depth 500 gives 450.
        /// </summary>
        public IStrainDistribution[] CalculateStepsCompressionAndTension(double depth, double depthToRebar)
        {
            //hardcoded assuming newFixedRebarDepth is 90% depth
            depthToRebar = 0.9 * depth;

            //create strain distribution for compression and tension
            var result = new System.Collections.Generic.List<IStrainDistribution>(maxTension + maxTensionFixed_ZeroTensionToMaxCompression +
                maxCompressionFixed_MaxTensionToZeroTension + maxCompressionFixed_ZeroCompressionToMaxCompression + 1);

            //max tension distribution
            result.Add(new StrainDistribution(m_tensionStrainLimit, m_tensionStrainLimit, depthToRebar));

            for (int i = 0; i <= maxTensionFixed_ZeroTensionToMaxCompression; ++i)
                result.Add(new StrainDistribution(m_tensionStrainLimit,
                    m_compressionStrainLimit * i / maxTensionFixed_ZeroTensionToMaxCompression, depthToRebar));

            // The last entry added, at index 5, is the −0.100 and 0.003 state; its neutral-axis
            // depth is where the next stage starts.
            var balancedDepth = result.Last().NeutralAxisDepth;

            // Starting at i = 1 avoids repeating the balanced state; at i = 40 the last argument
            // equals depth.
            for (int i = 1; i <= maxCompressionFixed_MaxTensionToZeroTension; ++i)
                result.Add(new StrainDistributionCompression(m_compressionStrainLimit,
                    depthToRebar, balancedDepth + (depth - balancedDepth) * i / maxCompressionFixed_MaxTensionToZeroTension));

            for (int i = 1; i <= maxCompressionFixed_ZeroCompressionToMaxCompression; ++i)
                result.Add(new StrainDistribution(m_compressionStrainLimit * i / maxCompressionFixed_ZeroCompressionToMaxCompression,
                    m_compressionStrainLimit, depth));

            return result.ToArray();
        }

        /// <summary>
        /// Index of the −0.100 and 0.003 state in CalculateStepsCompressionAndTension (1 + 4 = 5);
        /// it holds only while that method adds one leading entry and then
        /// maxTensionFixed_ZeroTensionToMaxCompression + 1 loop entries.
        /// </summary>
        public int BalancedStrainIndex
        {
            get { return maxTension + maxTensionFixed_ZeroTensionToMaxCompression; }
        }
    }
}
