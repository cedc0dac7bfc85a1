/*
 * Groups the enumerations shared by the concrete design driver, frame info and result classes;
 * most start at 1, while DesignCodeTypes, DesignStatus and TransverseRebarType start at 0.
 */
namespace Bentley.SProStaad.ConcreteDesign.Common
{
		/// <summary>
		/// Enumerations for use with the Concrete Design code drivers
		/// </summary>
		public sealed class FrameDesignEnums
		{
				/// <summary>
				/// Values are implicit, so ACI_318_14 is 0, CSA_A23_3_10 is 1 and CSA_A23_3_14 is
				/// 2; FrameDesignDriverBase.Initialize converts its integer design-code argument to
				/// this type, so inserting a member changes what later integers mean.
				/// </summary>
				public enum DesignCodeTypes
				{
						ACI_318_14,
						CSA_A23_3_10,
						CSA_A23_3_14
				}

				public enum BarCoating
				{
						None = 1,
						Epoxy = 2,
						Galvanized = 3
				}

				public enum BarPositions
				{
						TopBars = 1,
						LeftBars = 2,
						RightBars = 3,
						BottomBars = 4,
						FlangeBottomBars = 5,
						FlangeLeftBars = 6,
						FlangeRightBars = 7,
						CircularBars = 8,
						TransverseBars = 9
				}

				public enum SectionType
				{
						Rectangular = 1,
						Tee = 2,
						ISection = 3,
						TrapezoidSection = 4,
						LSection = 5,
						CircularSection = 6
				}

				/// <summary>
				/// GetSpanDesignResult writes 0 or 1 as the span analysis status and
				/// COULD_NOT_BE_DESIGNED (3) for frames whose design did not complete, so these
				/// numbers must stay fixed.
				/// </summary>
				public enum DesignStatus
				{
						PASS = 0,
						FAIL = 1,
						PASS_WITH_WARNINGS = 2,
						COULD_NOT_BE_DESIGNED = 3
				}

				public enum ForceTypes
				{
						ServiceLoads = 1,
						StrengthLoads = 2
				}

				public enum Results
				{
						Flexure = 1,
						Axial = 2,
						ShearLocalX = 3,
						ShearLocalY = 4,
						VcLocalX = 5,
						VcLocalY = 6,
						VsLocalX = 7,
						VsLocalY = 8,
						VuMaxLocalX = 9,
						VuMaxLocalY = 10,
						Torsion = 11
				}

				public enum UnitSystem
				{
						MetricSystem = 1,
						ImperialSystem = 2
				}

				public enum HookTypes
				{
						Straight = 1,
						Hook90 = 2,
						Hook135 = 3,
						Hook180 = 4,
						Anchor = 5,
						Continuous = 6
				}

				/// <summary>
				/// Implicit numbering runs from B_Rect = 1 to IZZ = 23, leaving SectionPropertyLast
				/// at 24, the same count as the fixed daSectionProps array in
				/// ConcreteSectionParameters.
				/// </summary>
				public enum SectionProperties
				{
						B_Rect = 1,
						T_Rect,
						D_Tee,
						Bf_Tee,
						Tf_Tee,
						Tw_Tee,
						B_VerticalLeg_L,
						T_VerticalLeg_L,
						B_HorizontalLeg_L,
						T_HorizontalLeg_L,
						Radius,
						D_I,
						Bf_I,
						Bf1_I,
						Tf_I,
						Tf1_I,
						Tw_I,
						D_Trapezoid,
						B_Top_Trapezoid,
						B_Bottom_Trapezoid,
						RotationAngle,
						IYY,
						IZZ,
						SectionPropertyLast
				}

				/// <summary>
				/// Members count up from 1 in the same order as the first thirteen
				/// Aci31814StaadErrors members, which start at 100.
				/// </summary>
				public enum ErrorList
				{
						ErrorSideCoverForFlangedShapes = 1,
						ErrorSideCoverForRoundShapes,
						ErrorMaterialInput,
						ErrorSpanDataInput,
						ErrorSpanSegmentDataInput,
						ErrorConcreteSectionComponentInput,
						ErrorConcreteSectionDataInput,
						ErrorInCreatingSpan,
						ErrorInCreatingForces,
						ErrorInCreatingRebar,
						ErrorInCreatingFrame,
						ErrorInPerformingDesign,
						ErrorInExtractingResults
				}

				/// <summary>
				/// Aci31814StaadErrorsLast (125) also sets the initial capacity of each
				/// FrameDesignInfoBase error list.
				/// </summary>
				public enum Aci31814StaadErrors
				{
						Aci31814StaadErrorSideCoverForFlangedShapes = 100,
						Aci31814StaadErrorSideCoverForRoundShapes = 101,
						Aci31814StaadErrorMaterialInput = 102,
						Aci31814StaadErrorSpanDataInput = 103,
						Aci31814StaadErrorSpanSegmentDataInput = 104,
						Aci31814StaadErrorConcreteSectionComponentInput = 105,
						Aci31814StaadErrorConcreteSectionDataInput = 106,
						Aci31814StaadErrorInCreatingSpan = 107,
						Aci31814StaadErrorInCreatingForces = 108,
						Aci31814StaadErrorInCreatingRebar = 109,
						Aci31814StaadErrorInCreatingFrame = 110,
						Aci31814StaadErrorInPerformingDesign = 111,
						Aci31814StaadErrorInExtractingResults = 112,
						Aci31814StaadErrorsLast = 125
				}

				public enum Aci31814StaadWarnings
				{
						ShearMinSpacingExceedsMaxCalculatedSpacingFromCDC = 100,
						ShearLinksCouldNotBeDesignedForZone = 101,
						Aci31814StaadWarningsLast = 125
				} 

				public enum DesignMessegeTypes
				{
						Criteria = 1,
						DesignError,
						AnalysisError,
						DesignWarning,
						AnalysisWarning
				}

				/// <summary>
				/// The FrameDesignType setter maps any value above Basic to Detailed and anything
				/// else to Basic; Detailed selects per-cross-section bar layouts in the span
				/// results, Basic the required-steel summaries.
				/// </summary>
				public enum DesignType
				{
						Basic = 1,
						Detailed = 2
				}

				public enum RebarArrangementType
				{
						Linear = 1,
						Circular
				}


				/// <summary>
				/// Unset is 0, so a default-initialized RebarBoundaryGeometryInfo reports Unset
				/// here.
				/// </summary>
				public enum TransverseRebarType
				{
						Unset = 0,
						Open,
						Closed,
						Hoop,
						Spiral
				}
		}
}
