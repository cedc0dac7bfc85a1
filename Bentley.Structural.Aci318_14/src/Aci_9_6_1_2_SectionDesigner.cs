/*
 * Enforces the minimum beam tension reinforcement As,min = max(3√f'c, 200 psi)/fy·bw·d at each
 * face that is in tension under significantly bending forces. Bottom, top, right and left faces
 * are each tied to one sign of Mx or My. Design tops up the tension bars at each such face to
 * As,min. It then runs the inherited cracking-moment design with those bars added and merges both
 * results. Analysis reports one As result per active face and merges it with the inherited
 * cracking-moment strength check.
 */
using Bentley.Structural.GeometryApi1;
using Bentley.Structural.ConcreteDesignCore;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.Structural.Aci318_14
{
    internal class Aci_9_6_1_2_SectionDesigner : Aci_9_6_1_1_CrackingMomentSectionDesigner
    {
        public Aci_9_6_1_2_SectionDesigner () : this (AciCriterion.c9_6_1_2, 0, AciDesignRule.MinimumDesign)
        {
        }

        public Aci_9_6_1_2_SectionDesigner (AciCriterion criterion, int designPass, AciDesignRule designRule) : base (criterion, designPass, designRule)
        {
        }

        /// <summary>
        /// Computes As,min for one face. The equation text and substituted values are filled in
        /// only when includeEquations is set; otherwise both stay empty strings.
        /// </summary>
        double MinimumReinforcementAreaForBeams (AciConcreteSection concreteSection, AciRebarSection rebar, bool positiveMoment, bool aboutXAxis, bool includeEquations, out string equation, out string replacedEquation)
        {
            // A tiny curvature about the chosen axis, with its sign set by the bending direction,
            // defines a strain state. This lets AciBendingInfo find the deepest tension bar depth
            // d without a real load.
            var maxX = aboutXAxis ? 0.000001 : 0;
            var maxY = aboutXAxis ? 0 : 0.000001;
            if(!positiveMoment)
            {
                maxX *= -1;
                maxY *= -1;
            }

            var strain = new CrossSectionStrain (concreteSection.SectionProperties.Centroid, 0, maxX, maxY);
            var bendingInfo = new AciBendingInfo (concreteSection, rebar, strain, GetCurveType ());
            var maxRebarDepth = bendingInfo.MaxRebarDepth;

            double effectiveWidth;
            // A shear core across the bending direction supplies bw directly. Its bounding-box
            // width is used for bending about X and its height for bending about Y.
            if (aboutXAxis ? concreteSection.HasShearCoreY : concreteSection.HasShearCoreX) {
                IBoundingBox2D shearCoreBoundingBox = aboutXAxis ? concreteSection.ConcreteSubSection (SubsectionType.ShearCoreY).SectionShape.BoundingBox () : concreteSection.ConcreteSubSection (SubsectionType.ShearCoreX).SectionShape.BoundingBox ();
                effectiveWidth = aboutXAxis ? shearCoreBoundingBox.Width () : shearCoreBoundingBox.Height ();
            } else {
                effectiveWidth = AciDesignerHelper.EffectiveWidth (concreteSection, aboutXAxis, maxRebarDepth, bendingInfo, strain);
            }
            BarPosition position;
            // Positive Mx puts the bottom face in tension, negative Mx the top. Positive My puts
            // the right face in tension, negative My the left. The same mapping is used by the
            // face arrays in design and analysis.
            if(aboutXAxis)
            {
                if(positiveMoment)
                {
                    position = BarPosition.Bottom;
                }
                else
                {
                    position = BarPosition.Top;
                }
            }
            else
            {
                if (positiveMoment)
                {
                    position = BarPosition.Right;
                }
                else
                {
                    position = BarPosition.Left;
                }
            }
            var rebarAtPosition = rebar.RebarAtPosition (position);
            // fy is the lowest yield strength among the bars at that face, and Asr is their total
            // tension-developed area. With no bars at the face, fy stays infinite and the returned
            // area is zero.
            var fy = double.PositiveInfinity;
            var Asr = 0.0;
            foreach (var rebarComponent in rebarAtPosition) {
                fy = Math.Min (fy, rebarComponent.RebarType.Material.Fy);
                Asr += rebarComponent.AsDevTension;
            }

            var fcSqrtValue = Math.Sqrt (concreteSection.SectionProperties.FcMax * AciUnits.ToPsi) * AciUnits.Psi;
            // Example: f'c = 4000 psi gives 3·63.2 = 189.7, so 200 psi governs. With fy = 60000
            // psi, bw = 12 and d = 20, As,min = 200/60000·240 = 0.80. At f'c = 5000 psi, 3√f'c =
            // 212.1 governs and As,min = 0.849.
            var value = Math.Max (3 * fcSqrtValue, 200 * AciUnits.Psi) / fy * effectiveWidth * maxRebarDepth;

            equation = string.Empty;
            replacedEquation = string.Empty;
            if (includeEquations) {
                if (3 * fcSqrtValue > 200 * AciUnits.Psi) {
                    equation = "As ≥ As,min = 3.0 ∙ √ (f'c) / fy ∙ d ∙ bw (9.6.1.2a)";
                    replacedEquation = string.Format ("{0:F3} ≥ {5:F3} = 3.0 ∙ {1:F2} / {2:F2} ∙ {3:F2} ∙ {4:F2}", Asr, fcSqrtValue, fy, maxRebarDepth, effectiveWidth, value);
                } else {
                    equation = "As ≥ As,min = 200.0 / fy ∙ d ∙ bw (9.6.1.2b)";
                    replacedEquation = string.Format ("{0:F3} ≥ {4:F3} = 200.0 / {1:F2} ∙ {2:F2} ∙ {3:F2}", Asr, fy, maxRebarDepth, effectiveWidth, value);
                }
            }

            return value;
        }

        /// <summary>
        /// Overload for design, which needs only the area and not the equation text.
        /// </summary>
        double MinimumReinforcementAreaForBeams (AciConcreteSection concreteSection, AciRebarSection rebar, bool positiveMoment, bool aboutXAxis)
        {
            string eqHeader;
            string eqReplaced;
            var includeEq = false;
            return MinimumReinforcementAreaForBeams (concreteSection, rebar, positiveMoment, aboutXAxis, includeEq, out eqHeader, out eqReplaced);
        }

        protected override AciCrossSectionDesign InternalDesign (AciConcreteSection concreteSection,
                                        AciRebarSection fixedRebar,
                                        AciCrossSectionDesign workingDesign,
                                        IList<AciCrossSectionForce> forces,
                                        AciCrossSectionDesignSpec designSpec,
                                        AciTempCrossSectionDesignSpecData designData,
                                        double spanRatio)
        {
            // Edge rebar on all four edges should be considered
            AciRebarSection fr = new AciRebarSection ();
            if (fixedRebar != null)
                fr = fr.WithOtherRebarAdded (fixedRebar);
            if (workingDesign != null)
                fr = fr.WithOtherRebarAdded (workingDesign.Rebar);

            // The four arrays share one index per face: 0 is bottom (positive about X), 1 top, 2
            // right and 3 left. A flagged index means some force puts that face in tension.
            var signiFltBendings = new bool [4] { false, false, false, false };
            var positions = new BarPosition [4] { BarPosition.Bottom, BarPosition.Top, BarPosition.Right, BarPosition.Left };
            var aboutXAxisArray = new bool [4] { true, true, false, false };
            var positiveBendingArray = new bool [4] { true, false, true, false };
            foreach (var force in forces) {
                if (DesignerHelper.HasSignificantBending (concreteSection, force, true)) {
                    // An Mx of exactly zero, if it is still judged significant, is counted as
                    // negative bending. The same holds for My.
                    int idx = force.Mx > 0 ? 0 : 1;
                    signiFltBendings [idx] = true;
                }
                if (DesignerHelper.HasSignificantBending (concreteSection, force, false)) {
                    int idx = force.My > 0 ? 2 : 3;
                    signiFltBendings [idx] = true;
                }
            }

            // Dummy design
            var tempRebar = designSpec.CreateDesignableRebarSection (Criterion,Criterion,designData);
            // Each designable bar gets a small nonzero area so that the rebar used for measuring d
            // and bw includes the designable bar layout and not only the existing bars.
            foreach (var rebarComponent in tempRebar.LongitudinalBars) {
                rebarComponent.SetAs (0.01, DevelopmentType.Tension);
            }
            tempRebar.FinishedDesigning (designSpec, designData);
            var combinedRebar = fr.WithOtherRebarAdded (tempRebar);

            // Final design
            var final = designSpec.CreateDesignableRebarSection (Criterion,Criterion,designData);
            for (int i = 0; i < signiFltBendings.Count (); ++i) {
                if (signiFltBendings [i]) {
                    var mcrCheckingForce = MinimumReinforcementAreaForBeams (concreteSection, combinedRebar, positiveBendingArray [i], aboutXAxisArray [i]);

                    // Only the existing fixed and working bars count against the requirement. The
                    // temporary areas from the dummy design are not subtracted.
                    var rebarComponents = fr.RebarAtPosition (positions [i]);
                    var existingTensileRebar = 0.0;
                    foreach (var rebarComponent in rebarComponents) {
                        existingTensileRebar += rebarComponent.AsDevTension;
                    }

                    var newRebarRequired = mcrCheckingForce - existingTensileRebar;
                    // A face that already meets As,min gets zero new area.
                    newRebarRequired = Math.Max (newRebarRequired, 0.0);

                    final.SetBarPositionAs (positions [i], newRebarRequired, DevelopmentType.Tension);
                }
            }
            final.FinishedDesigning (designSpec, designData);

            var rebar = new AciCrossSectionDesign (final);
            // The cracking-moment design runs with the minimum-area bars passed as its working
            // design. It therefore sizes only what 1.2·Mcr needs beyond them, and both designs are
            // merged in the result.
            var des = base.InternalDesign (concreteSection, fr, rebar, forces, designSpec, designData, spanRatio);
            return rebar.WithDesignAdded (des);
        }

        protected override AciCrossSectionDesignRuleAnalysis InternalAnalyze (AciConcreteSection concreteSection,
                                        AciRebarSection rebar,
                                        IList<AciCrossSectionForce> forces,
                                        double spanRatio, bool includeEquations)
        {
            var signiFltBendings = new bool [4] { false, false, false, false };
            var positions = new BarPosition [4] { BarPosition.Bottom, BarPosition.Top, BarPosition.Right, BarPosition.Left };
            var aboutXAxisArray = new bool [4] { true, true, false, false };
            var positiveBendingArray = new bool [4] { true, false, true, false };
            foreach (var force in forces) {
                if (DesignerHelper.HasSignificantBending (concreteSection, force, true)) {
                    int idx = force.Mx > 0 ? 0 : 1;
                    signiFltBendings [idx] = true;
                }
                if (DesignerHelper.HasSignificantBending (concreteSection, force, false)) {
                    int idx = force.My > 0 ? 2 : 3;
                    signiFltBendings [idx] = true;
                }
            }

            AciCrossSectionDesignRuleAnalysis analysis = new AciCrossSectionDesignRuleAnalysis (DesignRule);
            for (int i = 0; i < signiFltBendings.Count (); ++i) {
                if (signiFltBendings [i]) {
                    string equationHeader;
                    string eqReplaced;
                    var mcrCheckingForce = MinimumReinforcementAreaForBeams (concreteSection, rebar, positiveBendingArray [i], aboutXAxisArray [i], includeEquations, out equationHeader, out eqReplaced);

                    var rebarComponents = rebar.RebarAtPosition (positions [i]);
                    var existingTensileRebar = 0.0;
                    // rebarIndex is the position in LongitudinalBars of the last bar found at the
                    // face, or null when the face has no bars.
                    int? rebarIndex = null;
                    foreach (var rebarComponent in rebarComponents) {
                        existingTensileRebar += rebarComponent.AsDevTension;
                        rebarIndex = rebar.LongitudinalBars.ToList().IndexOf (rebarComponent);
                    }

                    var result = new AciAnalysisResult (existingTensileRebar, "As", mcrCheckingForce, double.PositiveInfinity, "As", Criterion, string.Empty, rebarIndex, equationHeader, eqReplaced);
                    analysis.AddResult (AciResultName.As, result);
                }
            }
            analysis.FinishedBuilding ();
            // The As results for each face are combined with the inherited 1.2·Mcr strength check
            // into one analysis.
            return analysis.WithAnalysisIncorporated (base.InternalAnalyze (concreteSection, rebar, forces, spanRatio, includeEquations));
        }
    }
}
