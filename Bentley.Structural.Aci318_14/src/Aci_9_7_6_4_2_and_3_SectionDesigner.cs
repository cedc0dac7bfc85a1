/*
 * Applies the c9_7_6_4_2_and_3 minimum rule, which sets lateral (transverse) reinforcement only
 * when some longitudinal bar is in compression. Both design and analysis first call
 * ExistRebarInCompression, which solves a cracked-section strain plane for each force. When that
 * call finds compression, they compare the transverse density and spacing in the X and Y
 * directions against a maximum spacing from MaxTransverseSpacingForBeams and a minimum Av/s built
 * from 0.11 in² of bar area. InternalDesign returns only the extra transverse steel that is still
 * needed. InternalAnalyze reports density, spacing and bar-diameter results and records a
 * NoEquilibrium error whenever any force could not be balanced.
 */
using System;
using System.Collections.Generic;

using Bentley.Structural.GeometryApi1;
using Bentley.Structural.ConcreteDesignCore;

namespace Bentley.Structural.Aci318_14 {
    class Aci_9_7_6_4_2_and_3_SectionDesigner : AciCrossSectionDesigner {
        public Aci_9_7_6_4_2_and_3_SectionDesigner() :
            base(AciCriterion.c9_7_6_4_2_and_3, 7, AciDesignRule.MinimumDesign) {
        }

        // Returns true if some longitudinal bars are in compression
        // under any of the forces.
        protected bool ExistRebarInCompression(AciConcreteSection concreteSection, AciRebarSection rebar, IList<AciCrossSectionForce> forces, out bool equilibriumError) {
            equilibriumError = false;

            // With no developed tension steel the forces are never examined, so the method returns
            // false and leaves equilibriumError false.
            if (rebar.TotalAsDevTension == 0) {
                return false;
            } else {
                foreach (AciCrossSectionForce force in forces) {
                    IPlaneStrain strain = AciDesignerHelper.CrackedEquilibriumStrain(concreteSection, rebar, force, GetCurveType());

                    // A force with no equilibrium strain plane is flagged and skipped, and the
                    // remaining forces are still checked.
                    if (!strain.HasEquilibrium) {
                        equilibriumError = true;
                        continue;
                    }

                    foreach (AciRebarSectionComponent group in rebar.LongitudinalBars) {
                        foreach (IPoint2D point in group.BarLocations()) {
                            // A negative strain at a bar location counts as compression. The
                            // method returns at the first such bar, so forces after it are never
                            // solved and cannot set equilibriumError.
                            if (strain.Strain(point) < 0) {
                                return true;
                            }
                        }
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// The limit is the least of the section's smallest dimension, 48 transverse bar diameters
        /// and 16 longitudinal bar diameters. For example, a 12 in section with 0.375 in ties and
        /// 1.0 in bars gives min(12, 18, 16) = 12 in. The two strings return the symbolic formula
        /// and the formula with these numbers filled in.
        /// </summary>
        protected static double MaxTransverseSpacingForBeams(AciConcreteSection concreteSection, double minTransverseBarDiameter, double minLongitudinalBarDiameter, out string maxSpacingEquation, out string maxSpacingReplacedEquation) {
            double minSectionSize = AciDesignerHelper.MinSectionDimension(concreteSection);

            double theReturn = minSectionSize;

            theReturn = Math.Min(theReturn, 48.0 * minTransverseBarDiameter);
            theReturn = Math.Min(theReturn, 16.0 * minLongitudinalBarDiameter);

            maxSpacingEquation = "max spacing = min (16.0 ∙ db of longitudinal reinforcement, 48.0 ∙ db of transverse reinforcement, least dimension) (Section 9.7.6.4.3)";
            maxSpacingReplacedEquation = string.Format("max spacing = min (16.0 ∙ {0:F3}, 48.0∙ {1:F3}, {2:F2}) = {3:F2} (Section 9.7.6.4.3)",
                minLongitudinalBarDiameter, minTransverseBarDiameter, minSectionSize, theReturn);

            return theReturn;
        }

        /// <summary>
        /// Overload for callers that need only the number; the equation strings are discarded.
        /// </summary>
        protected static double MaxTransverseSpacingForBeams(AciConcreteSection concreteSection, double minTransverseBarDiameter, double minLongitudinalBarDiameter) {
            string dummy1, dummy;

            return MaxTransverseSpacingForBeams(concreteSection, minTransverseBarDiameter, minLongitudinalBarDiameter, out dummy1, out dummy);
        }

        protected override AciCrossSectionDesign InternalDesign(AciConcreteSection concreteSection, AciRebarSection fixedRebar, AciCrossSectionDesign workingDesign, IList<AciCrossSectionForce> forces, AciCrossSectionDesignSpec designSpec, AciTempCrossSectionDesignSpecData designData, double spanRatio) {
            // Fixed and working bars are merged into a fresh section, so compression and existing
            // transverse density are judged on everything already placed. Either input may be
            // null.
            AciRebarSection rebar = new AciRebarSection();

            if (fixedRebar != null) {
                rebar = rebar.WithOtherRebarAdded(fixedRebar);
            }

            if (workingDesign != null) {
                rebar = rebar.WithOtherRebarAdded(workingDesign.Rebar);
            }

            bool equilibriumError;
            bool existReinfInCompression = ExistRebarInCompression(concreteSection, rebar, forces, out equilibriumError);

            List <AciError> errors = new List<AciError>();
            List<AciWarning> warnings = new List<AciWarning>();

            if (equilibriumError) {
                errors.Add(AciError.NoEquilibrium);
            }

            // Without compressed bars nothing is required, so an empty rebar section is returned.
            // It still carries any NoEquilibrium error.
            if (!existReinfInCompression) {
                return new AciCrossSectionDesign(new AciRebarSection(), errors, warnings);
            }

            bool firstTry = true;
            double existingDemandAvOverSX, existingProvidedAvOverSX;
            // The X query passes false and the Y query passes true. Only the provided density of
            // each direction is used later.
            rebar.ProvidedTransverseReinforcementDensity(!firstTry, out existingDemandAvOverSX, out existingProvidedAvOverSX);

            double existingDemandAvOverSY, existingProvidedAvOverSY;
            rebar.ProvidedTransverseReinforcementDensity(firstTry, out existingDemandAvOverSY, out existingProvidedAvOverSY);

            double diameterX = designSpec.TransverseRebarMaterialX.Diameter;
            double diameterY = designSpec.TransverseRebarMaterialY.Diameter;

            double minLongitudinalBarDiameter = rebar.MinLongitudinalBarDiameter;
            double maxSpacingX = MaxTransverseSpacingForBeams(concreteSection, diameterX, minLongitudinalBarDiameter);
            double maxSpacingY = MaxTransverseSpacingForBeams(concreteSection, diameterY, minLongitudinalBarDiameter);

            // Takes the larger of the specified bar type and Closed, so any added transverse bars
            // are never below Closed in the ordering DesignerHelper.Max uses.
            TransverseRebarType transverseBarType = DesignerHelper.Max(designSpec.TransverseBarType, TransverseRebarType.Closed);

            List<double> providedSpacingListX = new List<double>();
            List<TransverseRebarType> providedTypeListX = new List<TransverseRebarType>();
            double maxSpacingProvidedX = double.PositiveInfinity;

            {
                // The minimum density is two legs of 0.11 in² over the maximum spacing. With a 12
                // in spacing that is 0.22 / 12 ≈ 0.0183 in²/in. Steel is added when the existing
                // density is below this or the existing spacing is wider than the limit.
                double minAvOverS = 0.11 * AciUnits.Inch * AciUnits.Inch;
                double minProvidedDensityX = 2.0 * minAvOverS / maxSpacingX;
                if (existingProvidedAvOverSX < minProvidedDensityX ||
                    rebar.ShearMaxSpacingX > maxSpacingX) {
                    // add spacing so area is AvOverSX
                    double avOverSX = 2.0 * designSpec.TransverseRebarMaterialX.UnitAs / maxSpacingX;
                    // Existing density is credited only when the existing X bars have the same
                    // diameter as the specified ones. The result is floored at zero. For example,
                    // with 0.0183 required and 0.010 provided, 0.0083 in²/in is added.
                    if (existingProvidedAvOverSX > 0 && rebar.TransverseRebarMaterialX != null &&
                        designSpec.TransverseRebarMaterialX.Diameter == rebar.TransverseRebarMaterialX.Diameter) { // if both rebar are the same size
                        avOverSX = Math.Max(avOverSX - existingProvidedAvOverSX, 0);
                    }
                    // This list holds an Av/s value, not a spacing, and the max spacing becomes
                    // the limit for the added bars. When no bars are added, it stays at positive
                    // infinity.
                    providedSpacingListX.Add(avOverSX);
                    providedTypeListX.Add(transverseBarType);
                    maxSpacingProvidedX = maxSpacingX;
                }
            }

            List<double> providedSpacingListY = new List<double>();
            List<TransverseRebarType> providedTypeListY = new List<TransverseRebarType>();
            double maxSpacingProvidedY = double.PositiveInfinity;

            {
                // The Y direction repeats the X logic with the Y bar material, spacing limit and
                // existing density.
                double minAvOverS = 0.11 * AciUnits.Inch * AciUnits.Inch;
                double minProvidedDensityY = 2.0 * minAvOverS / maxSpacingY;
                if (existingProvidedAvOverSY < minProvidedDensityY ||
                    rebar.ShearMaxSpacingY > maxSpacingY) {
                    // add spacing so area is AvOverS
                    double avOverSY = 2.0 * designSpec.TransverseRebarMaterialY.UnitAs / maxSpacingY;
                    if (existingProvidedAvOverSY > 0 && rebar.TransverseRebarMaterialY != null &&
                        designSpec.TransverseRebarMaterialY.Diameter == rebar.TransverseRebarMaterialY.Diameter) { // if both rebar are the same size
                        avOverSY = Math.Max(avOverSY - existingProvidedAvOverSY, 0);
                    }
                    providedSpacingListY.Add(avOverSY);
                    providedTypeListY.Add(transverseBarType);
                    maxSpacingProvidedY = maxSpacingY;
                }
            }

            // If neither direction needs steel, an empty section is returned. Otherwise the result
            // has no longitudinal bars and only the transverse amounts found above.
            if (providedSpacingListX.Count == 0 && providedSpacingListY.Count == 0) {
                return new AciCrossSectionDesign(new AciRebarSection(), errors, warnings);
            } else {
                return new AciCrossSectionDesign(
                    new AciRebarSection(new List<AciRebarSectionComponent>(), designSpec.TransverseRebarMaterialX, designSpec.TransverseRebarMaterialY,
                        providedSpacingListX, providedSpacingListY, maxSpacingProvidedX, maxSpacingProvidedY, providedTypeListX, providedTypeListY), errors, warnings);
            }
        }

        protected override AciCrossSectionDesignRuleAnalysis InternalAnalyze(AciConcreteSection concreteSection, AciRebarSection rebar, IList<AciCrossSectionForce> forces,
                double spanRatio, bool includeEquations) {
            // Unlike InternalDesign, the analysis checks the rebar as given and merges nothing
            // into it.
            AciCrossSectionDesignRuleAnalysis analysis = new AciCrossSectionDesignRuleAnalysis(DesignRule);

            bool equilibriumError;
            bool existReinfInCompression = ExistRebarInCompression(concreteSection, rebar, forces, out equilibriumError);

            if (equilibriumError) {
                analysis.AddError(AciError.NoEquilibrium);
            }

            bool firstTry = true;
            double demandAvOverSX, providedAvOverSX;
            rebar.ProvidedTransverseReinforcementDensity(!firstTry, out demandAvOverSX, out providedAvOverSX);

            double demandAvOverSY, providedAvOverSY;
            rebar.ProvidedTransverseReinforcementDensity(firstTry, out demandAvOverSY, out providedAvOverSY);

            double providedDiameterX = rebar.TransverseRebarMaterialX == null ? 0.0 : rebar.TransverseRebarMaterialX.Diameter;
            double providedDiameterY = rebar.TransverseRebarMaterialY == null ? 0.0 : rebar.TransverseRebarMaterialY.Diameter;

            // Without compression the same results are still reported, but with unbounded limits
            // so none of them can fail.
            if (!existReinfInCompression) { // no check should be done for 9.7.6.4.2 and 3.
                analysis.AddResult(AciResultName.AvMinDensityX, new AciAnalysisResult(providedAvOverSX, "Av/s", Double.NegativeInfinity, Double.PositiveInfinity, "Av/s", Criterion));
                analysis.AddResult(AciResultName.AvMinDensityY, new AciAnalysisResult(providedAvOverSY, "Av/s", Double.NegativeInfinity, Double.PositiveInfinity, "Av/s", Criterion));
                analysis.AddResult(AciResultName.MaxStirrupSpacingX, new AciAnalysisResult(rebar.ShearMaxSpacingX, "Spacing", Double.NegativeInfinity, Double.PositiveInfinity, "Spacing", Criterion));
                analysis.AddResult(AciResultName.MaxStirrupSpacingY, new AciAnalysisResult(rebar.ShearMaxSpacingY, "Spacing", Double.NegativeInfinity, Double.PositiveInfinity, "Spacing", Criterion));
                analysis.AddResult(AciResultName.BarDiameter, new AciAnalysisResult(providedDiameterX, "Diameter", Double.NegativeInfinity, Double.PositiveInfinity, "Diameter", Criterion));
                analysis.AddResult(AciResultName.BarDiameter, new AciAnalysisResult(providedDiameterY, "Diameter", Double.NegativeInfinity, Double.PositiveInfinity, "Diameter", Criterion));
                analysis.FinishedBuilding();
                return analysis;
            }

            double minLongitudinalBarDiameter = rebar.MinLongitudinalBarDiameter;
            // A missing transverse material gives a diameter of 0, which zeroes the 48·db term, so
            // that direction's spacing limit becomes 0.
            double diameterX = rebar.TransverseRebarMaterialX == null ? 0.0 : rebar.TransverseRebarMaterialX.Diameter;
            double diameterY = rebar.TransverseRebarMaterialY == null ? 0.0 : rebar.TransverseRebarMaterialY.Diameter;

            string maxSpacingEquationX;
            string maxSpacingReplacedEquationX;
            string maxSpacingEquationY;
            string maxSpacingReplacedEquationY;
            double maxSpacingX = MaxTransverseSpacingForBeams(concreteSection, diameterX, minLongitudinalBarDiameter, out maxSpacingEquationX, out maxSpacingReplacedEquationX);
            double maxSpacingY = MaxTransverseSpacingForBeams(concreteSection, diameterY, minLongitudinalBarDiameter, out maxSpacingEquationY, out maxSpacingReplacedEquationY);

            double minAvOverS = 0.11 * AciUnits.Inch * AciUnits.Inch;
            // When a direction has no transverse material, its demand is positive infinity, so no
            // provided density can meet it.
            double minDemandDensityX = rebar.TransverseRebarMaterialX == null ? Double.PositiveInfinity : 2.0 * minAvOverS / maxSpacingX;
            double minDemandDensityY = rebar.TransverseRebarMaterialY == null ? Double.PositiveInfinity : 2.0 * minAvOverS / maxSpacingY;

            AciAnalysisResult analysisResultX = new AciAnalysisResult(providedAvOverSX, "Av/s", minDemandDensityX, Double.PositiveInfinity, "Av/s", Criterion);
            AciAnalysisResult analysisResultY = new AciAnalysisResult(providedAvOverSY, "Av/s", minDemandDensityY, Double.PositiveInfinity, "Av/s", Criterion);

            analysis.AddResult(AciResultName.AvMinDensityX, analysisResultX);
            analysis.AddResult(AciResultName.AvMinDensityY, analysisResultY);

            // Provided spacing must lie between 0 and the computed maximum. The symbolic and
            // filled-in equations are attached for reporting.
            AciAnalysisResult analysisResultMaxSpacingX = new AciAnalysisResult(rebar.ShearMaxSpacingX, "Spacing", 0.0, maxSpacingX, "Spacing", Criterion,
                string.Empty, null, maxSpacingEquationX, maxSpacingReplacedEquationX);

            AciAnalysisResult analysisResultMaxSpacingY = new AciAnalysisResult(rebar.ShearMaxSpacingY, "Spacing", 0.0, maxSpacingY, "Spacing", Criterion,
                string.Empty, null, maxSpacingEquationY, maxSpacingReplacedEquationY);

            analysis.AddResult(AciResultName.MaxStirrupSpacingX, analysisResultMaxSpacingX);
            analysis.AddResult(AciResultName.MaxStirrupSpacingY, analysisResultMaxSpacingY);


            double minBarDiameter;

            // Transverse bars must be at least 3/8 in when the largest longitudinal bar is no more
            // than 1.34 in, and at least 1/2 in otherwise.
            if (rebar.MaxLongitudinalBarDiameter <= 1.34 * AciUnits.Inch) {
                minBarDiameter = 0.375 * AciUnits.Inch; // 3/8"
            } else {
                minBarDiameter = 0.5 * AciUnits.Inch; // 1/2"
            }

            AciAnalysisResult analysisResultDiameterX = new AciAnalysisResult(providedDiameterX, "Diameter", minBarDiameter, Double.PositiveInfinity, "Diameter", Criterion);
            AciAnalysisResult analysisResultDiameterY = new AciAnalysisResult(providedDiameterY, "Diameter", minBarDiameter, Double.PositiveInfinity, "Diameter", Criterion);

            // BarDiameter is added twice, first for the X bars and then for the Y bars.
            analysis.AddResult(AciResultName.BarDiameter, analysisResultDiameterX);
            analysis.AddResult(AciResultName.BarDiameter, analysisResultDiameterY);
            analysis.FinishedBuilding();

            return analysis;
        }
    }
}
