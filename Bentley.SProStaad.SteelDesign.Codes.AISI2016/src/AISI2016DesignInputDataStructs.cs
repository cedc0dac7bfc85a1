/*
 * Holds the AISI 2016 member design criteria as one struct of ints, doubles and three nested
 * enums, inside a class derived from the common member design input structs. Several fields whose
 * names read as flags are typed int rather than bool.
 */
namespace Bentley.SProStaad.SteelDesign.Codes.AISI2016
{
	public class AISI2016DesignInputDataStructs : Bentley.SProStaad.SteelDesign.Common.MemberDesignInputStructs
	{
		public struct AISI2016_DesignCriteriaSTRUCT
		{
			public int AmplifiedFirstOrderAnalysisMethod;

			public double NSF;

			public EAnalysisType AnalysisType;

			public EBeamBracedFlange BeamBracedFlange;

			public int BeamRegionBetweenInflectionPoints;

			public MemberType BeamSpanType;

			public int BracedAgainstDistortionalBuckling;

			public double ClearDistanceBetweenStiffeners;

			public int ContinuousFlexuralTorsionalRestraint;

			public int ContinuousLateralTorsionalRestraint;

			public int IsBracedAgainstSideSwayAlongLocalMajorAxis;

			public int IsBracedAgainstSideSwayAlongLocalMinorAxis;

			public int IsLocalAxisBendingDesign;

			public int IsLocalAxisCompressionDesign;

			public int IsLocalAxisShear;

			public double Kr;

			public double Ks;

			public double Kt;

			public double LbNeg;

			public double LbPos;

			public double Length;

			public double LmUnbracedLengthDistortionalBuckling;

			public double RReductionFactor;

			public double UnbracedLengthCompressionr;

			public double UnbracedLengthCompressiont;

			public double UnbracedLengthTorsions;

			public double kPhi;
		}

		/// <summary>
		/// FirstOrderElastic has the value 0, so an AnalysisType field left at its default reads as
		/// first-order.
		/// </summary>
		public enum EAnalysisType
		{
			FirstOrderElastic,
			SecondOrderElastic
		}

		public enum EBeamBracedFlange
		{
			/// <summary>
			/// Numbering starts at 1, so Bottom is 2 and NoFlange is 3. A zero-initialized
			/// BeamBracedFlange field therefore holds 0, which matches none of the named members.
			/// </summary>
			Top = 1,
			Bottom,
			NoFlange
		}

		/// <summary>
		/// Cantilever is 0, so a default BeamSpanType reads as Cantilever.
		/// </summary>
		public enum MemberType
		{
			Cantilever,
			SimplySupported,
			Other
		}
	}
}
