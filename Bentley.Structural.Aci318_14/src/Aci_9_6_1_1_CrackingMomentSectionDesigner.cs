/*
 * Base class for rules that design for a multiple of the cracking moment. It computes 1.2·Mcr
 * about the X or Y axis, for the sign of bending found in each force. Design and analysis both
 * scan all forces with significant bending about each axis and keep the largest and smallest
 * resulting moment about each axis. They pass at most four distinct forces to the shared strength
 * design or strength check helper. Derived rules can override either DesignMoment overload to
 * change the demand.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Bentley.Structural.GeometryApi1;
using Bentley.Structural.ConcreteDesignCore;

namespace Bentley.Structural.Aci318_14
{
    internal abstract class Aci_9_6_1_1_CrackingMomentSectionDesigner : AciCrossSectionDesigner
    {
        public Aci_9_6_1_1_CrackingMomentSectionDesigner (AciCriterion criterion, int designPass, AciDesignRule designRule) : base (criterion, designPass, designRule)
        {
        }

        /// <summary>
        /// Returns a moment-only force at the section centroid with magnitude 1.2·Mcr, signed like
        /// the requested bending direction. Mcr is the governing smallest-magnitude moment among
        /// all components.
        /// </summary>
        protected virtual AciCrossSectionForce DesignMoment (AciConcreteSection concreteSection, bool positiveMoment, bool aboutXAxis)
        {
            IAciConcreteSectionProperties secprop = concreteSection.SectionProperties;

            var EI = aboutXAxis ? secprop.IxxE : secprop.IyyE;
            // The starting value is ±infinity so the first component always replaces it. If every
            // component is skipped, the infinite value is carried into the returned force.
            var designMomentMagnitude = positiveMoment ? double.PositiveInfinity : double.NegativeInfinity;

            for (int i = 0; i < concreteSection.ComponentCount; i++) {
                var component = SC.Cast<AciConcreteSectionComponent> (concreteSection.Component (i));
                var concrete = SC.Cast<AciConcreteMaterial> (component.Concrete);
                var tensileStrength = AciCode.FlexuralTensionStrength (concrete.Fc, concrete.LambdaFactor);

                IBoundingBox2D boundingBox = component.Shape.BoundingBox ();

                var dist = 0.0;
                if (aboutXAxis) {
                    // Positive bending about X uses the distance from the centroid down to the
                    // component's lowest fibre. Negative bending uses the distance up to its
                    // highest fibre. About Y, positive uses the distance to the right edge and
                    // negative the distance to the left edge.
                    dist = positiveMoment ? secprop.Centroid.Y - boundingBox.MinPoint.Y : boundingBox.MaxPoint.Y - secprop.Centroid.Y;
                } else {
                    dist = positiveMoment ? boundingBox.MaxPoint.X - secprop.Centroid.X : secprop.Centroid.X - boundingBox.MinPoint.X;
                }

                // A component lying entirely on the compression side of the centroid has no
                // tension fibre in that direction and cannot govern.
                if (dist <= 0)
                    continue;

                var sign = positiveMoment ? 1.0 : -1.0;
                var designMomentMagnitudeAsConcrete = tensileStrength * EI * sign / (concrete.Ec * dist);
                // Positive bending keeps the smallest value. Negative bending keeps the value
                // closest to zero, which is the smallest magnitude.
                designMomentMagnitude = positiveMoment ? Math.Min (designMomentMagnitude, designMomentMagnitudeAsConcrete) : Math.Max (designMomentMagnitude, designMomentMagnitudeAsConcrete);
            }

            if (aboutXAxis)
                return new AciCrossSectionForce ("1.2*Mcr X", secprop.Centroid, 0, 1.2 * designMomentMagnitude, 0, 0, 0, 0);
            else
                return new AciCrossSectionForce ("1.2*Mcr Y", secprop.Centroid, 0, 0, 1.2 * designMomentMagnitude, 0, 0, 0);
        }

        /// <summary>
        /// Only the sign of the given force's bending matters. Its magnitude does not enter the
        /// cracking moment.
        /// </summary>
        protected virtual AciCrossSectionForce DesignMoment (AciConcreteSection concreteSection, AciCrossSectionForce sectionForce, bool aboutXAxis)
        {
            var positiveMoment = DesignerHelper.PositiveMoment (sectionForce, aboutXAxis);
            return DesignMoment (concreteSection, positiveMoment, aboutXAxis);
        }

        protected override AciCrossSectionDesign InternalDesign (AciConcreteSection concreteSection,
                                        AciRebarSection fixedRebar,
                                        AciCrossSectionDesign workingDesign,
                                        IList<AciCrossSectionForce> forces,
                                        AciCrossSectionDesignSpec designSpec,
                                        AciTempCrossSectionDesignSpecData designData,
                                        double spanRatio)
        {
            // Each extremum stays null when no force bends significantly about that axis.
            AciCrossSectionForce posCrackXExtremum = null;
            AciCrossSectionForce negCrackXExtremum = null;
            AciCrossSectionForce posCrackYExtremum = null;
            AciCrossSectionForce negCrackYExtremum = null;
            foreach (var force in forces) {
                if (DesignerHelper.HasSignificantBending (concreteSection, force, true)) {
                    AciCrossSectionForce d1 = DesignMoment (concreteSection, force, true);

                    // Every force with the same bending sign produces the same moment, so the
                    // maximum and minimum separate the positive and negative cases.
                    if (posCrackXExtremum == null || d1.Mx > posCrackXExtremum.Mx) {
                        posCrackXExtremum = d1;
                    }

                    if (negCrackXExtremum == null || d1.Mx < negCrackXExtremum.Mx) {
                        negCrackXExtremum = d1;
                    }
                }

                if (DesignerHelper.HasSignificantBending (concreteSection, force, false)) {
                    AciCrossSectionForce d1 = DesignMoment (concreteSection, force, false);

                    if (posCrackYExtremum == null || d1.My > posCrackYExtremum.My) {
                        posCrackYExtremum = d1;
                    }

                    if (negCrackYExtremum == null || d1.My < negCrackYExtremum.My) {
                        negCrackYExtremum = d1;
                    }
                }
            }

            var forceList = new List<AciCrossSectionForce> ();
            if (posCrackXExtremum != null) {
                forceList.Add (posCrackXExtremum);
            }
            if (negCrackXExtremum != null) {
                forceList.Add (negCrackXExtremum);
            }
            if (posCrackYExtremum != null) {
                forceList.Add (posCrackYExtremum);
            }
            if (negCrackYExtremum != null) {
                forceList.Add (negCrackYExtremum);
            }

            // When a single force is both the largest and the smallest about an axis, the same
            // object is in the list twice, and Distinct keeps only one copy.
            forceList = forceList.Distinct ().ToList ();

            // The list can be empty when no force has significant bending. It is still passed to
            // the strength design, using this rule's own DesignRule and Criterion.
            return AciDesignerHelper.StrengthDesign(concreteSection, fixedRebar, workingDesign, forceList, designSpec, designData, DesignRule, Criterion);
        }

        protected override AciCrossSectionDesignRuleAnalysis InternalAnalyze (AciConcreteSection concreteSection,
                                        AciRebarSection rebar,
                                        IList<AciCrossSectionForce> forces,
                                        double spanRatio, bool includeEquations)
        {
            // Analysis builds the same force list as design, so the check covers exactly the
            // moments that design targets.
            AciCrossSectionForce posCrackXExtremum = null;
            AciCrossSectionForce negCrackXExtremum = null;
            AciCrossSectionForce posCrackYExtremum = null;
            AciCrossSectionForce negCrackYExtremum = null;
            foreach (var force in forces) {
                if (DesignerHelper.HasSignificantBending (concreteSection, force, true)) {
                    AciCrossSectionForce d1 = DesignMoment (concreteSection, force, true);

                    if (posCrackXExtremum == null || d1.Mx > posCrackXExtremum.Mx) {
                        posCrackXExtremum = d1;
                    }

                    if (negCrackXExtremum == null || d1.Mx < negCrackXExtremum.Mx) {
                        negCrackXExtremum = d1;
                    }
                }

                if (DesignerHelper.HasSignificantBending (concreteSection, force, false)) {
                    AciCrossSectionForce d1 = DesignMoment (concreteSection, force, false);

                    if (posCrackYExtremum == null || d1.My > posCrackYExtremum.My) {
                        posCrackYExtremum = d1;
                    }

                    if (negCrackYExtremum == null || d1.My < negCrackYExtremum.My) {
                        negCrackYExtremum = d1;
                    }
                }
            }

            var forceList = new List<AciCrossSectionForce> ();
            if (posCrackXExtremum != null) {
                forceList.Add (posCrackXExtremum);
            }
            if (negCrackXExtremum != null) {
                forceList.Add (negCrackXExtremum);
            }
            if (posCrackYExtremum != null) {
                forceList.Add (posCrackYExtremum);
            }
            if (negCrackYExtremum != null) {
                forceList.Add (negCrackYExtremum);
            }

            forceList = forceList.Distinct ().ToList ();

            return AciDesignerHelper.StrengthCheck(concreteSection, rebar, forceList, includeEquations, DesignRule, Criterion);
        }
    }
}
