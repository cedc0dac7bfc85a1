/*
 * Strength check of an ACI section bent about one fixed angle. The constructor hands the bending
 * angle, criterion and strength curve to the base UniaxialBendingStrengthDesignFunction, which
 * supplies demands and capacities to GetAnalysis. Unlike the biaxial flexural check, demands and
 * capacity bounds are wrapped as given, with no sign adjustment and no consistency errors.
 * Interface-typed overrides cast to ACI types and forward to ACI overloads, and the interaction
 * surface is built for the single BendingAngle.
 */
using Bentley.Structural.ConcreteDesignCore;
using BiaxialInteraction.Surface;


namespace Bentley.Structural.Aci318_14
{
    internal class AciUniaxialBendingStrengthDesignFunction
        : UniaxialBendingStrengthDesignFunction
        , IInternalAciDesignFunction
    {
        private AciDesignRule m_designRule;
        /// <summary>
        /// The defaults give strength design under criterion c9_5_2, and within this class the
        /// design rule only labels the analyses that GetAnalysis returns.
        /// </summary>
        public AciUniaxialBendingStrengthDesignFunction(double bendingAngle,
                                                        AciDesignRule designRule = AciDesignRule.StrengthDesign,
                                                        AciCriterion criterion = AciCriterion.c9_5_2)
            : base(SC.Cast(criterion),
                   SC.Cast(StressStrainCurveType.Strength),
                   bendingAngle)
        {
            // The design rule is kept in this class's own field because the base constructor
            // receives only the criterion, curve type and angle.
            m_designRule = designRule;
        }

        private AciDesignRule DesignRule { get { return m_designRule; } }

        public override InteractionSurface InteractionSurface(IConcreteSection concreteSection, IRebarSection rebarSection)
        {
            return InteractionSurface(SC.Cast(concreteSection), SC.Cast(rebarSection));
        }
        /// <summary>
        /// Asks the shared AciBiaxialInteractionCalculations instance for a surface restricted to
        /// BendingAngle, using the enum-typed strength CurveType.
        /// </summary>
        public InteractionSurface InteractionSurface(AciConcreteSection concreteSection, AciRebarSection rebarSection)
        {
            return AciBiaxialInteractionCalculations.Instance()
                                                    .UnixialBendingInteractionSurface(concreteSection,
                                                                                      rebarSection,
                                                                                      CurveType,
                                                                                      BendingAngle);
        }

        /// <summary>
        /// Casts the concrete section to its ACI type and forwards every value unchanged to the ACI
        /// overload.
        /// </summary>
        protected override ICrossSectionDesignRuleAnalysis GetAnalysis(IConcreteSection concreteSection,
                                                                       double minAxialCapacity,
                                                                       double maxAxialCapacity,
                                                                       double axialDemand,
                                                                       double minFlexuralCapacity,
                                                                       double maxFlexuralCapacity,
                                                                       double flexuralDemand,
                                                                       string forceName)
        {
            return GetAnalysis(SC.Cast(concreteSection),
                               minAxialCapacity,
                               maxAxialCapacity,
                               axialDemand,
                               minFlexuralCapacity,
                               maxFlexuralCapacity,
                               flexuralDemand,
                               forceName);
        }

        /// <summary>
        /// Packs the values into two results, moment (Mu against ϕMn) and axial (Pu against ϕPn),
        /// each tagged with this Criterion and the force name. Each capacity pair is passed as its
        /// lower and upper bound in the order received.
        /// </summary>
        protected AciCrossSectionDesignRuleAnalysis GetAnalysis(AciConcreteSection concreteSection,
                                                                double minAxialCapacity,
                                                                double maxAxialCapacity,
                                                                double axialDemand,
                                                                double minFlexuralCapacity,
                                                                double maxFlexuralCapacity,
                                                                double flexuralDemand,
                                                                string forceName)
        {
            AciCrossSectionDesignRuleAnalysis result = new AciCrossSectionDesignRuleAnalysis(DesignRule);
            AciAnalysisResult flexureStrengthResult = new AciAnalysisResult(flexuralDemand,
                                                                            "Mu",
                                                                            minFlexuralCapacity,
                                                                            maxFlexuralCapacity,
                                                                            "ϕMn",
                                                                            Criterion,
                                                                            forceName);
            AciAnalysisResult axialStrengthResult = new AciAnalysisResult(axialDemand,
                                                                          "Pu",
                                                                          minAxialCapacity,
                                                                          maxAxialCapacity,
                                                                          "ϕPn",
                                                                          Criterion,
                                                                          forceName);
            // Both results are added before FinishedBuilding seals the analysis, so the caller
            // gets exactly these two entries.
            result.AddResult(AciResultName.FlexureStrength, flexureStrengthResult);
            result.AddResult(AciResultName.AxialStrength, axialStrengthResult);
            result.FinishedBuilding();
            return result;
        }

        /// <summary>
        /// Enum-typed replacements for the base int properties, recast from the base values on
        /// every read.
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
