/*
 * Ductility check for ACI sections that fixes the base DuctilityDesignFunction to criterion
 * c9_3_3_1 and the strength stress-strain curve, then turns the base's neutral-axis measurements
 * into a single rebar-strain result. Interface-typed calls from the base are cast to ACI types and
 * forwarded to ACI overloads. Interaction surfaces and bending info come from the ACI calculation
 * classes. The Criterion and CurveType properties hide the base int versions with enum-typed ones.
 */
using System.Linq;


using Bentley.Structural.ConcreteDesignCore;
using BiaxialInteraction.Surface;

namespace Bentley.Structural.Aci318_14
{
    internal class AciDuctilityDesignFunction
        : DuctilityDesignFunction
        , IInternalAciDesignFunction
    {
        /// <summary>
        /// A constant rather than a constructor parameter, so every instance passes true for this
        /// base flag.
        /// </summary>
        private const bool cUseMaxRebarDepth = true;

        /// <summary>
        /// Only half of minLayerSpacing reaches the base, so a spacing of 2.0 arrives there as 1.0,
        /// while the ratio limit passes through unchanged.
        /// </summary>
        public AciDuctilityDesignFunction(double neutralAxisDepthRatioLimit, double minLayerSpacing)
            : base(SC.Cast(AciCriterion.c9_3_3_1),
                   SC.Cast(StressStrainCurveType.Strength),
                   neutralAxisDepthRatioLimit,
                   cUseMaxRebarDepth,
                   minLayerSpacing / 2)
        {
        }

        public AciDesignRule DesignRule { get { return AciDesignRule.DuctilityDesign; } }

        /// <summary>
        /// Converts both sections to their ACI types and the int curve type back to its ACI enum,
        /// then wraps the strain plane in an AciBendingInfo.
        /// </summary>
        public override IBendingInfo BendingInfo(IConcreteSection concreteSection,
                                                 IRebarSection rebarSection,
                                                 IPlaneStrain sectionStrain,
                                                 int stressStrainCurveType)
        {
            return new AciBendingInfo(SC.Cast(concreteSection),
                                      SC.Cast(rebarSection),
                                      sectionStrain,
                                      (SC.CastToAciSSCType(stressStrainCurveType)));
        }

        public override InteractionSurface InteractionSurface(IConcreteSection concreteSection, IRebarSection rebarSection)
        {
            return InteractionSurface(SC.Cast(concreteSection), SC.Cast(rebarSection));
        }
        /// <summary>
        /// Delegates to the shared AciBiaxialInteractionCalculations instance, using this
        /// function's enum-typed CurveType, which the constructor sets to the strength curve.
        /// </summary>
        public InteractionSurface InteractionSurface(AciConcreteSection concreteSection, AciRebarSection rebarSection)
        {
            return AciBiaxialInteractionCalculations.Instance()
                                                    .InteractionSurface(concreteSection,
                                                                        rebarSection,
                                                                        CurveType);
        }

        protected override ICrossSectionDesignRuleAnalysis GetAnalysis(double neutralAxisDepthRatio,
                                                                       double neutralAxisDepth,
                                                                       double effectiveDepth,
                                                                       double neutralAxisDepthRatioLimit,
                                                                       int criterion,
                                                                       ICrossSectionForce force,
                                                                       bool includeEquation)
        {
            return GetAnalysis(neutralAxisDepthRatio,
                               neutralAxisDepth,
                               effectiveDepth,
                               neutralAxisDepthRatioLimit,
                               SC.CastToAciCriterion(criterion),
                               SC.Cast(force),
                               includeEquation);
        }

        /// <summary>
        /// The demand is the rebar strain labelled εt, computed as 0.003 × (d / c − 1) and checked
        /// against a lower bound of 0.004 with no upper bound. Example: effectiveDepth 20 and
        /// neutralAxisDepth 5 give 0.003 × 3 = 0.009, which is above 0.004. A neutral axis deeper
        /// than d gives a negative demand, and a zero neutralAxisDepth makes the double division
        /// infinite rather than throwing.
        /// </summary>
        protected AciCrossSectionDesignRuleAnalysis GetAnalysis(double neutralAxisDepthRatio,
                                                                double neutralAxisDepth,
                                                                double effectiveDepth,
                                                                double neutralAxisDepthRatioLimit,
                                                                AciCriterion criterion,
                                                                AciCrossSectionForce force,
                                                                bool includeEquation)
        {
            AciCrossSectionDesignRuleAnalysis result = new AciCrossSectionDesignRuleAnalysis(DesignRule);

            double demand = 0.003 * ((effectiveDepth / neutralAxisDepth) - 1);
            double capacity = 0.004;
            AciAnalysisResult rebarStrainResult = new AciAnalysisResult(demand,
                                                                        "εt",
                                                                        capacity,
                                                                        double.PositiveInfinity,
                                                                        "εt",
                                                                        Criterion,
                                                                        force.Name);

            // FinishedBuilding follows the only AddResult, so the returned analysis holds just the
            // RebarStrain entry, tagged with this Criterion and the force's name.
            result.AddResult(AciResultName.RebarStrain, rebarStrainResult);
            result.FinishedBuilding();
            return result;
        }

        /// <summary>
        /// Each read of these properties recasts the base int values to ACI enums.
        /// </summary>
        public new AciCriterion Criterion
        {
            get
            {
                return SC.CastToAciCriterion(base.Criterion);
            }
        }

        public new StressStrainCurveType CurveType
        {
            get
            {
                return SC.CastToAciSSCType(base.CurveType);
            }
        }
    }

}
