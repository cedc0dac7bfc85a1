/*
 * Flexural strength check for ACI sections. The base FlexuralStrengthDesignFunction finds the
 * critical force and its projected points on the interaction surface, and this class turns them
 * into signed moment results and axial demand/capacity results. Interface-typed overrides cast to
 * ACI types and forward to ACI overloads, and surfaces come from the shared
 * AciBiaxialInteractionCalculations instance using the strength curve. The design rule given at
 * construction labels each analysis, and any disagreement between the surface ratio and the
 * component ratios is recorded as an error.
 */
using System;


using Bentley.Structural.ConcreteDesignCore;
using BiaxialInteraction;
using BiaxialInteraction.Surface;

namespace Bentley.Structural.Aci318_14
{
    internal class AciFlexuralStrengthDesignFunction
        : FlexuralStrengthDesignFunction
        , IInternalAciDesignFunction
    {
        private AciDesignRule m_designRule;
        /// <summary>
        /// The defaults give a strength-design rule checked under criterion c9_5_2, and the curve
        /// type passed to the base is the strength curve whatever the arguments.
        /// </summary>
        public AciFlexuralStrengthDesignFunction(AciDesignRule designRule = AciDesignRule.StrengthDesign,
                                                 AciCriterion criterion = AciCriterion.c9_5_2)
            : base(SC.Cast(criterion),
                   SC.Cast(StressStrainCurveType.Strength))
        {
            m_designRule = designRule;
        }

        private AciDesignRule DesignRule { get { return m_designRule; } }

        public override InteractionSurface InteractionSurface(IConcreteSection concreteSection, IRebarSection rebarSection)
        {
            return InteractionSurface(SC.Cast(concreteSection), SC.Cast(rebarSection));
        }
        public InteractionSurface InteractionSurface(AciConcreteSection concreteSection, AciRebarSection rebarSection)
        {
            return AciBiaxialInteractionCalculations.Instance()
                                                    .InteractionSurface(concreteSection,
                                                                        rebarSection,
                                                                        CurveType);
        }

        protected override ICrossSectionDesignRuleAnalysis GetAnalysis(IConcreteSection concreteSection,
                                                                       double minAxialCapacity,
                                                                       double maxAxialCapacity,
                                                                       ForceData criticalForce,
                                                                       ForceResult criticalForceResult,
                                                                       ForceResult opposingMomentCriticalForceResult,
                                                                       string forceName)
        {
            return GetAnalysis(SC.Cast(concreteSection),
                               minAxialCapacity,
                               maxAxialCapacity,
                               criticalForce,
                               criticalForceResult,
                               opposingMomentCriticalForceResult,
                               forceName);
        }

        /// <summary>
        /// Moments are signed by bending angle so that demand and capacities lie on one axis. Mu
        /// takes the sign of the critical force's angle, and the two projected surface points give
        /// the lower and upper ϕMn bounds. Both bounds stay 0 when either projected point is
        /// missing.
        /// </summary>
        protected AciCrossSectionDesignRuleAnalysis GetAnalysis(AciConcreteSection concreteSection,
                                                                double minAxialCapacity,
                                                                double maxAxialCapacity,
                                                                ForceData criticalForce,
                                                                ForceResult criticalForceResult,
                                                                ForceResult opposingCriticalMomentResult,
                                                                string forceName)
        {
            AciCrossSectionDesignRuleAnalysis result = new AciCrossSectionDesignRuleAnalysis(DesignRule);
            // Alpha is multiplied by AciUnits.Degree to put it in the unit that the sign-factor
            // and angle helpers take.
            double baseSignFactor = BiaxialInteractionCalculations.SignFactorForAlphaAngle(criticalForce.Alpha * AciUnits.Degree);
            double mu = criticalForce.Mu * baseSignFactor;
            double mnMin = 0;
            double mnMax = 0;
            if (criticalForceResult.HorizontalProjectedPoint != null &&
                opposingCriticalMomentResult.HorizontalProjectedPoint != null)
            {
                double minSignFactor = BiaxialInteractionCalculations.SignFactorForAlphaAngle((criticalForceResult.HorizontalProjectedPoint.Alpha * AciUnits.Degree));
                double maxSignFactor = BiaxialInteractionCalculations.SignFactorForAlphaAngle((opposingCriticalMomentResult.HorizontalProjectedPoint.Alpha * AciUnits.Degree));
                // A capacity point lying on the demand's own angle can still yield the opposite
                // sign factor. When the normalized angles agree within the 0.01 tolerance, the
                // demand's sign is reused so this capacity falls on the same side as Mu.
                if (baseSignFactor * minSignFactor < 0)
                {
                    double baseAngle = BiaxialInteractionCalculations.NormalizedAngle(criticalForce.Alpha * AciUnits.Degree);
                    double mnAngle = BiaxialInteractionCalculations.NormalizedAngle(criticalForceResult.HorizontalProjectedPoint.Alpha * AciUnits.Degree);
                    if (baseAngle.ToleranceEquals(mnAngle, 0.01, 0))
                    {
                        minSignFactor = baseSignFactor;
                    }
                }
                // The opposing point should carry the opposite sign to Mu. If its factor matches
                // Mu's and its angle differs from the demand angle, the factor is flipped.
                if (baseSignFactor * maxSignFactor > 0)
                {
                    double baseAngle = BiaxialInteractionCalculations.NormalizedAngle(criticalForce.Alpha * AciUnits.Degree);
                    double maxAngle = BiaxialInteractionCalculations.NormalizedAngle(opposingCriticalMomentResult.HorizontalProjectedPoint.Alpha * AciUnits.Degree);
                    if (!baseAngle.ToleranceEquals(maxAngle, 0.01, 0))
                    {
                        maxSignFactor *= -1;
                    }
                }
                double tempMnMin = criticalForceResult.HorizontalProjectedPoint.Mu * minSignFactor;
                double tempMnMax = opposingCriticalMomentResult.HorizontalProjectedPoint.Mu * maxSignFactor;
                // Ordering by value yields a lower and an upper bound whatever signs came out. For
                // example, a capacity of 100 with sign +1 and an opposing capacity of 80 with sign
                // −1 give mnMin −80 and mnMax 100.
                mnMin = Math.Min(tempMnMin, tempMnMax);
                mnMax = Math.Max(tempMnMin, tempMnMax);
            }
            // The axial demand reverses the sign of the force's P before it is compared with the
            // axial capacity bounds.
            double pu = -criticalForce.P;
            var flexureStrengthResult = new AciAnalysisResult(mu,
                                                              "Mu",
                                                              mnMin,
                                                              mnMax,
                                                              "ϕMn",
                                                              Criterion,
                                                              forceName);
            var axialStrengthResult = new AciAnalysisResult(pu,
                                                            "Pu",
                                                            minAxialCapacity,
                                                            maxAxialCapacity,
                                                            "ϕPn",
                                                            Criterion,
                                                            forceName);
            // Cross-checks the surface ratio against the component results. A force inside the
            // surface (ratio ≤ 1) that has a missing projected point, or a component ratio above
            // 1, is flagged with an error, and its results are kept as built.
            if (criticalForceResult.Ratio <= 1)
            {
                if (criticalForceResult.HorizontalProjectedPoint == null ||
                    opposingCriticalMomentResult.HorizontalProjectedPoint == null ||
                    flexureStrengthResult.DemandCapacityRatio > 1 ||
                    axialStrengthResult.DemandCapacityRatio > 1)
                {
                    result.AddError(AciError.BiaxialInteractionCalculationError);
                }
            }
            else if (flexureStrengthResult.DemandCapacityRatio <= 1 && axialStrengthResult.DemandCapacityRatio <= 1)
            {
                flexureStrengthResult = new AciAnalysisResult(mu,
                                                              "Mu",
                                                              0,
                                                              0,
                                                              "ϕMn",
                                                              Criterion,
                                                              forceName);
                axialStrengthResult = new AciAnalysisResult(pu,
                                                            "Pu",
                                                            0,
                                                            0,
                                                            "ϕPn",
                                                            Criterion,
                                                            forceName);
                result.AddError(AciError.BiaxialInteractionCalculationError);
            }

            // Both results are added on every path, the error paths included, before
            // FinishedBuilding seals the analysis.
            result.AddResult(AciResultName.FlexureStrength, flexureStrengthResult);
            result.AddResult(AciResultName.AxialStrength, axialStrengthResult);
            result.FinishedBuilding();
            return result;
        }

        /// <summary>
        /// Enum-typed views of the base int criterion and curve type, recast on each read; the
        /// results above are labelled with this Criterion.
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
