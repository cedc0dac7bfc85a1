/*
 * Checks the center spacing of longitudinal reinforcing bars against a service-load limit that
 * depends on bar stress and clear cover. For each section force a cracked equilibrium strain is
 * solved, and TensionFaceSides picks the concrete boundary pieces in tension.
 * CalcMaxSpacingParameters then takes those faces and, for each bar component with tensile stress,
 * records its peak stress, clear cover, spacing and index. DesignRatio reduces these records to
 * one signed number, and DesignCheck turns them into result records; both must find the faces
 * before the per-bar parameters, because the parameter step consumes the face list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.Structural.ConcreteDesignCore;
using Bentley.Structural.GeometryApi1;
using Bentley.Structural.Units;

namespace Bentley.Structural.Aci318_14
{
    internal class Aci_24_3_2_DesignFunction : AciDesignFunction
    {
        /// <summary>
        /// TensionZone takes faces from the tension side of the solved neutral axis. The two
        /// half-axis options split the shear core subsection at its midpoint instead and keep only
        /// boundary pieces aligned with the turned split line.
        /// </summary>
        public enum TensionFaceTreatment
        {
            TensionZone,
            TensionHalfYAxisOrientation,
            TensionHalfXAxisOrientation
        }

        /// <summary>
        /// Fixed at construction. It selects how TensionFaceSides finds faces, and in TensionZone
        /// mode it also lets bars with no aligned face enter CalcMaxSpacingParameters.
        /// </summary>
        private TensionFaceTreatment m_tensionFaceTreatment;

        /// <summary>
        /// The base receives the Service curve type, so every equilibrium solve here, and the
        /// CurveType property, use the service stress-strain curve.
        /// </summary>
        public Aci_24_3_2_DesignFunction(AciCriterion criterion, TensionFaceTreatment tensionFaceTreatment) : base(criterion, StressStrainCurveType.Service)
        {
            m_tensionFaceTreatment = tensionFaceTreatment;
        }
        
        public AciCriterion Criterion
        {
            get { return m_criterion; }
        }

        public StressStrainCurveType CurveType
        {
            get { return m_stressStrainCurveType; }
        }

        public AciDesignRule DesignRule
        {
            get { return AciDesignRule.ServiceDesign; }
        }

        /// <summary>
        /// Returns the largest per-force ratio and stops at the first force that gives positive
        /// infinity. An empty sequence yields negative infinity.
        /// </summary>
        public double DesignRatio(AciConcreteSection concreteSection, AciRebarSection rebarSection,
            IEnumerable<AciCrossSectionForce> sectionForces)
        {
            double maxR = double.NegativeInfinity;
            foreach (AciCrossSectionForce csi in sectionForces)
            {
                double r = DesignRatio(concreteSection, rebarSection, csi);
                if (r == double.PositiveInfinity)
                {
                    return r;
                }

                maxR = Math.Max(maxR, r);
            }

            return maxR;
        }

        /// <summary>
        /// Adapts the interface-typed arguments to the ACI-specific overload by casting the
        /// section, the rebar and each force.
        /// </summary>
        public override double DesignRatio(IConcreteSection concreteSection, IRebarSection rebarSection,
            IEnumerable<ICrossSectionForce> sectionForces)
        {
            return DesignRatio(concreteSection.Cast(), rebarSection.Cast(),
                sectionForces.ToList().Cast().Cast<AciCrossSectionForce>());
        }

        /// <summary>
        /// Fills four parallel lists with one entry per bar component whose peak stress is
        /// positive. Entry k in every list describes the same component, and
        /// rebarSectionComponentIndex[k] is its position in LongitudinalBars. When designing is
        /// true the stress is the linear Es times strain; otherwise it comes from the service
        /// stress-strain curve.
        /// </summary>
        private void CalcMaxSpacingParameters(AciConcreteSection concreteSection, List<ICurve2D> concreteTensionFaces,
            AciRebarSection rebarSection, IPlaneStrain sectionStrain,
            out List<double> minCc, out List<double> maxRebarStress, out List<double> maxRebarSpacing,
            out List<int> rebarSectionComponentIndex, bool designing)
        {
            minCc = new List<double>();
            maxRebarStress = new List<double>();
            maxRebarSpacing = new List<double>();
            rebarSectionComponentIndex = new List<int>();

            for (int i = 0; i < rebarSection.LongitudinalBars.Count(); i++)
            {
                AciRebarSectionComponent sComponent = rebarSection.LongitudinalBars[i];
                // Splits the bar geometry into segments and arc pieces, so that alignment can be
                // tested piece by piece against each face.
                var sc = DecomposeIntoPrimitiveParts(sComponent.ReinforcedGeometric);
                List<int> tfi = new List<int>();
                for (int j = 0; j < concreteTensionFaces.Count(); j++)
                {
                    var tf = concreteTensionFaces[j];
                    foreach (var piece in sc)
                    {
                        // A face counts for this component if any one of its pieces is aligned
                        // with it within the 0.7071 threshold that TensionFaceSides also uses.
                        if (GeometryHelper.CurvesAreAligned(tf, piece, 0.7071))
                        {
                            tfi.Add(j);
                            break;
                        }
                    }
                }

                // In TensionZone mode a component goes on even when no face is aligned with it.
                // tfi is then empty, so the cover loop adds nothing and the endpoint fallback
                // below supplies minCC.
                if (m_tensionFaceTreatment == TensionFaceTreatment.TensionZone || tfi.Count() != 0)
                {
                    var barLocations = sComponent.BarLocations();
                    // Components with no bar locations or zero AsDevTension are skipped and
                    // produce no entry.
                    if (barLocations.Count != 0 && sComponent.AsDevTension != 0)
                    {
                        // delta holds the largest stress over the component's bars. It stays
                        // negative when every bar is in compression, and the component is then
                        // dropped below.
                        double delta = double.NegativeInfinity;
                        double minCC = double.PositiveInfinity;
                        AciRebarMaterial rMat = sComponent.IndividualRebarSection.RebarMaterial.Cast();
                        for (int j = 0; j < barLocations.Count; j++)
                        {
                            IPoint2D barPoint = barLocations[j];
                            double strain = sectionStrain.Strain(barPoint);
                            double stress;
                            if (designing)
                            {
                                stress = rMat.Es * strain;
                            }
                            else
                            {
                                stress = rMat.Stress(strain, StressStrainCurveType.Service);
                            }

                            delta = Math.Max(delta, stress);

                            foreach (int tfii in tfi)
                            {
                                var face = concreteTensionFaces[tfii];
                                var p = face.ClosestPointBounded(barPoint);
                                var l = Bentley.Structural.GeometryApi1.Create.LineSegment2D(barPoint, p);
                                // Clear cover is the center distance to the closest point on the
                                // face minus half the bar diameter. For example, a center 60 from
                                // the face with a diameter of 20 gives a cover of 50.
                                double cc = barPoint.Distance(p) - sComponent.RebarType.Diameter / 2;
                                // If another component at the same BarPosition crosses the line
                                // from this bar to the face, the cover is measured from that
                                // crossing instead. This bounds the cover by the bar lying between
                                // this one and the face.
                                foreach (AciRebarSectionComponent other in rebarSection.LongitudinalBars)
                                {
                                    if (!other.Equals(sComponent) && other.BarPosition == sComponent.BarPosition)
                                    {
                                        var intersections = other.ReinforcedGeometric.IntersectionPoints(l);
                                        if (intersections != null && intersections.Count() != 0)
                                        {
                                            // Only the first intersection point is used, less half
                                            // of the other bar's diameter.
                                            double clearDistanceToOther = intersections[0].Distance(p) -
                                                                          other.RebarType.Diameter / 2;
                                            cc = Math.Min(cc, clearDistanceToOther);
                                        }
                                    }
                                }

                                minCC = Math.Min(minCC, cc);
                            }
                        }

                        // When no aligned face gave a distance, the cover falls back to the
                        // smallest endpoint-to-curve distance between the bar geometry and each
                        // face. With no faces at all it stays infinite.
                        if (double.IsPositiveInfinity(minCC) && delta > 0.0)
                        {
                            foreach (var surface in concreteTensionFaces)
                            {
                                minCC = Math.Min(minCC, surface.DistanceBounded(sComponent.ReinforcedGeometric.StartPoint));
                                minCC = Math.Min(minCC, surface.DistanceBounded(sComponent.ReinforcedGeometric.EndPoint));
                                minCC = Math.Min(minCC, sComponent.ReinforcedGeometric.DistanceBounded(surface.StartPoint));
                                minCC = Math.Min(minCC, sComponent.ReinforcedGeometric.DistanceBounded(surface.EndPoint));
                            }
                            
                        }

                        // Only tensile components are recorded. A negative cover, where a bar
                        // overlaps the face, is clamped to zero.
                        if (delta > 0)
                        {
                            maxRebarStress.Add(delta);
                            maxRebarSpacing.Add(sComponent.MaxCenterSpacing());
                            rebarSectionComponentIndex.Add(i);
                            minCC = Math.Max(minCC, 0);
                            minCc.Add(minCC);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The checks run in order. No equilibrium gives infinity. No tensile strain anywhere gives
        /// 0 before rebar is looked at, so an uncracked section passes even with no bars. A tensile
        /// section without rebar gives infinity.
        /// </summary>
        public double DesignRatio(AciConcreteSection concreteSection, AciRebarSection rebarSection,
            AciCrossSectionForce sectionForce)
        {
            var sStrain = AciDesignerHelper.CrackedEquilibriumStrain(concreteSection, rebarSection, sectionForce,
                CurveType);

            if (!sStrain.HasEquilibrium)
            {
                return double.PositiveInfinity;
            }
            
            sStrain.CalcMinMaxStrain(concreteSection.SectionShape, out var minStrain, out var maxStrain, out _,
                out _);
            if (maxStrain <= 0)
            {
                return 0;
            }
            if (!rebarSection.HasRebar)
            {
                return double.PositiveInfinity;
            }

            // designing is true here, so bar stresses are Es times strain rather than the curve
            // stress used by DesignCheck.
            var concreteTensionFaces = TensionFaceSides(concreteSection, sStrain, m_tensionFaceTreatment);
            CalcMaxSpacingParameters(concreteSection, concreteTensionFaces, rebarSection, sStrain,
                out var minCc, out var maxRebarStress, out var maxRebarSpacing,
                out var rebarSectionComponentIndex, true);

            // The helper is called with includeDetails negated, so no clause or equation text is
            // built for a ratio.
            bool includeDetails = true;
            
            // No tensile bar component means no spacing limit applies, so the ratio is 0.
            if (maxRebarStress.Count() == 0d)
            {
                return 0d;
            }
            
            double mDesignRatio =  double.NegativeInfinity;
            // Spacing excess is scaled by 0.001 inch, so the ratio is positive only when a spacing
            // exceeds its allowance. For example, a spacing of 10.002 in against an allowance of
            // 10 in gives 2, and 9.999 in gives -1. The largest value over the components is
            // returned.
            double TOLER = 0.001 * AciUnits.Inch;
            for (int i = 0; i < maxRebarStress.Count(); i++)
            {
                double allowSpacing = AciDesignerHelper.MaxSpacingLimitCodeSection24_3_2(maxRebarStress[i], minCc[i],
                    !includeDetails, out string clause, out string equation);

                double designRatio = (maxRebarSpacing[i] - allowSpacing) / TOLER;
                mDesignRatio = Math.Max(mDesignRatio, designRatio);
            }

            return mDesignRatio;
        }

        /// <summary>
        /// Returns the boundary pieces of the tension region that have no intersection curve
        /// against the split line. In the half-axis modes it also requires alignment with perpLine.
        /// An empty list means no tension faces were found.
        /// </summary>
        private List<ICurve2D> TensionFaceSides(AciConcreteSection concreteSection, IPlaneStrain sectionStrain,
            TensionFaceTreatment tensionFaceTreatment)
        {
            List<ICurve2D> concreteTensionFaces = new List<ICurve2D>();
            ILineSegment2D line;
            ILineSegment2D perpLine;
            if (tensionFaceTreatment == TensionFaceTreatment.TensionZone)
            {
                line = sectionStrain.NeutralAxis(concreteSection.SectionShape);
                perpLine = null;
            }
            else if (tensionFaceTreatment == TensionFaceTreatment.TensionHalfXAxisOrientation)
            {
                // A section without the matching shear core yields no faces.
                if (!concreteSection.HasShearCoreX)
                {
                    return concreteTensionFaces;
                }

                var shearCoreSubSection = concreteSection.ConcreteSubSection(SubsectionType.ShearCoreX);
                // The split runs vertically through the midpoint of the shear core's X extent and
                // spans its bounding box height.
                double xSplit = (shearCoreSubSection.SectionProperties.MinX +
                                 shearCoreSubSection.SectionProperties.MaxX) / 2d;
                var boundingBox = shearCoreSubSection.SectionShape.BoundingBox();
                line = Bentley.Structural.GeometryApi1.Create.LineSegment2D(
                    Bentley.Structural.GeometryApi1.Create.Point2D(xSplit, boundingBox.MinPoint.Y),
                    Bentley.Structural.GeometryApi1.Create.Point2D(xSplit, boundingBox.MaxPoint.Y));
                // Zero curvature counts as positive.
                double direction = sectionStrain.CurvatureAboutYAxis >= 0 ? 1 : -1;
                // Replaces the local strain with a synthetic one that bends only about Y through
                // the split midpoint, so the sign of the real curvature decides which half is in
                // tension. The caller's strain object is not reassigned, and stresses still use
                // the solved strain.
                sectionStrain = new CrossSectionStrain(line.PointAtFraction(0.5), 0.0, 0.0, 0.00001 * direction);
                // The split line turned a quarter turn; in this mode only pieces aligned with it
                // are kept as faces.
                perpLine = line.Rotated(Math.PI / 2);
            }
            else
            {
                if (!concreteSection.HasShearCoreY)
                {
                    return concreteTensionFaces;
                }

                // Mirrors the X case: a horizontal split at the midpoint of the core's Y extent,
                // with bending only about X.
                var shearCoreSubSection = concreteSection.ConcreteSubSection(SubsectionType.ShearCoreY);
                double ysplit = (shearCoreSubSection.SectionProperties.MinY +
                                 shearCoreSubSection.SectionProperties.MaxY) / 2d;
                var boundingBox = shearCoreSubSection.SectionShape.BoundingBox();
                line = Bentley.Structural.GeometryApi1.Create.LineSegment2D(
                    Bentley.Structural.GeometryApi1.Create.Point2D(boundingBox.MinPoint.X, ysplit),
                    Bentley.Structural.GeometryApi1.Create.Point2D(boundingBox.MaxPoint.X, ysplit));
                double direction = sectionStrain.CurvatureAboutXAxis >= 0 ? 1 : -1;
                sectionStrain = new CrossSectionStrain(line.PointAtFraction(0.5), 0.0,0.00001 * direction, 0.0);
                perpLine = line.Rotated(Math.PI / 2);
            }

            sectionStrain.CalcMinMaxStrain(concreteSection.SectionShape, out var minStrain, out var maxStrain,
                out var minInflectionX, out var maxInflectionX);
            // With no tensile strain there is no tension face.
            if (maxStrain <= 0)
            {
                return concreteTensionFaces;
            }

            IShape2D tensionZone;
            // If even the least strain is non-negative, the whole section is in tension.
            if (minStrain >= 0)
            {
                tensionZone = concreteSection.SectionShape; // concrete is all in tension
            }
            else
            {
                // The side chosen by ShapeRightOfLine depends on the line's direction. The
                // centroid strain test below swaps to the complement when that side is in
                // compression.
                IShape2D fullTensionRegion = concreteSection.SectionShape.ShapeRightOfLine(line);
                tensionZone = fullTensionRegion;

                if (sectionStrain.Strain(fullTensionRegion.Properties().Centroid) < 0)
                {
                    tensionZone = concreteSection.SectionShape.Subtract(fullTensionRegion);
                }
            }

            for (int i = 0; i < tensionZone.SurfaceCount; i++)
            {
                var curve = tensionZone.Surface(i).Perimeter;
                var subCurves = DecomposeIntoPrimitiveParts(curve);
                foreach (var subCurve in subCurves)
                {
                    bool isNormal = perpLine == null ||
                                    GeometryHelper.CurvesAreAligned(perpLine, subCurve, 0.7071);
                    // Pieces with an intersection curve against the split line are left out, since
                    // an edge lying along that line would have one and is not an outer face.
                    if (GeometryHelper.GetIntersectionCurves(subCurve, line) == null && isNormal)
                    {
                        concreteTensionFaces.Add(subCurve); // multiple sides possible
                    }
                }
            }

            return concreteTensionFaces;
        }

        /// <summary>
        /// Recursively flattens chains into their parts and polylines into segments, and passes
        /// line segments and other types through whole.
        /// </summary>
        private List<ICurve2D> DecomposeIntoPrimitiveParts(ICurve2D curve)
        {
            var curves = new List<ICurve2D>();
            var curveType = curve.CurveType;
            switch (curveType)
            {
                case (Curve2DType.Chain):
                    var cc = (ICurveChain2D) curve;
                    for (int i = 0; i < cc.CurveCount; i++)
                    {
                        var subCurve = cc.Curve(i);
                        curves.AddRange(DecomposeIntoPrimitiveParts(subCurve));
                    }

                    break;
                case (Curve2DType.Polyline):
                    var pl = (IPolyline2D) curve;
                    for (int i = 0; i < pl.SegmentCount; i++)
                    {
                        var ls = pl.Segment(i);
                        curves.Add(ls);
                    }
                    break;
                case (Curve2DType.LineSegment):
                    curves.Add(curve);
                    break;
                case (Curve2DType.EllipticalArc):
                    var ea = (IEllipticalArc2D) curve;
                    // An arc is cut into ceiling(4 * sweep / π) equal pieces, each sweeping at
                    // most π/4. For example, a sweep of π gives 4 pieces, and a zero sweep gives
                    // none, so the arc is dropped.
                    double numSubCurves = Math.Ceiling(4 * ea.SweepAngle / Math.PI);
                    for (int i = 0; i < numSubCurves; i++)
                    {
                        double fraction1 = i / numSubCurves;
                        double fraction2 = (i + 1) / numSubCurves;
                        var ea2 = ea.Portion(fraction1, fraction2);
                        curves.Add(ea2);
                    }
                    break;
                default:
                    curves.Add(curve);
                    break;
            }

            return curves;
        }

        /// <summary>
        /// Casts the interface arguments and forwards them to the ACI overload.
        /// </summary>
        public override ICrossSectionDesignRuleAnalysis DesignCheck(IConcreteSection concreteSection,
            IRebarSection rebarSection, IEnumerable<ICrossSectionForce> sectionForces, bool includeEquations)
        {
            return DesignCheck(concreteSection.Cast(), rebarSection.Cast(),
                sectionForces.ToList().Cast().Cast<AciCrossSectionForce>(), includeEquations);
        }
        public AciCrossSectionDesignRuleAnalysis DesignCheck(AciConcreteSection concreteSection,
            AciRebarSection rebarSection, IEnumerable<AciCrossSectionForce> sectionForces, bool includeEquations)
        {
            // The result is finished before any force is added, so an empty force sequence returns
            // this empty analysis. Each per-force analysis is merged in with
            // WithAnalysisIncorporated.
            AciCrossSectionDesignRuleAnalysis result = new AciCrossSectionDesignRuleAnalysis(DesignRule);

            result.FinishedBuilding();
            foreach (AciCrossSectionForce sectionForce in sectionForces)
            {
                AciCrossSectionDesignRuleAnalysis anl =
                    DesignCheck(concreteSection, rebarSection, sectionForce, includeEquations);
                result = result.WithAnalysisIncorporated(anl);
            }

            return result;
        }
        /// <summary>
        /// Unlike DesignRatio, this has no early exit for an uncracked section or missing rebar; a
        /// force with no tensile component adds no results. designing is false here, so stresses
        /// come from the service curve.
        /// </summary>
        public AciCrossSectionDesignRuleAnalysis DesignCheck(AciConcreteSection concreteSection, AciRebarSection rebarSection, AciCrossSectionForce sectionForce,
            bool includeEquations)
        {
            AciCrossSectionDesignRuleAnalysis result = new AciCrossSectionDesignRuleAnalysis(DesignRule);

            IPlaneStrain sectionStrain = AciDesignerHelper.CrackedEquilibriumStrain(concreteSection, rebarSection,
                sectionForce, CurveType);

            if (!sectionStrain.HasEquilibrium)
            {
                result.AddError(AciError.NoEquilibrium);
                // Without equilibrium, a single stress result of positive infinity with open
                // bounds stands in for the bar results, next to the NoEquilibrium error.
                AciAnalysisResult invalid = new AciAnalysisResult(double.PositiveInfinity, "fs",
                    double.NegativeInfinity, double.PositiveInfinity, string.Empty,
                    Criterion,
                    sectionForce.Name);
                result.AddResult(AciResultName.RebarStress, invalid);
                result.FinishedBuilding();
                return result;
            }

            var concreteTensionFaces = TensionFaceSides(concreteSection, sectionStrain, m_tensionFaceTreatment);
            CalcMaxSpacingParameters(concreteSection, concreteTensionFaces, rebarSection, sectionStrain,
                out var minCc, out var maxRebarStress, out var maxRebarSpacing,
                out var rebarSectionComponentIndex, false);


            for (int i = 0; i < maxRebarStress.Count(); i++)
            {
                double allowSpacing = AciDesignerHelper.MaxSpacingLimitCodeSection24_3_2(maxRebarStress[i], minCc[i],
                    includeEquations, out string clause, out string equation);
                // The stress result carries no bounds. The spacing result below is bounded above
                // by the allowed spacing and tagged with the component's LongitudinalBars index.
                AciAnalysisResult asAnl =
                    new AciAnalysisResult(maxRebarStress[i], "fs", double.NegativeInfinity, double.PositiveInfinity,
                        string.Empty, Criterion,
                        sectionForce.Name);
                result.AddResult(AciResultName.RebarStress, asAnl);

                AciAnalysisResult anl;
                // Clause and equation text is attached only when requested; otherwise empty
                // strings are passed.
                if (includeEquations)
                {
                    anl = new AciAnalysisResult(maxRebarSpacing[i], "Spacing", double.NegativeInfinity,
                        allowSpacing,
                        "Spacing", Criterion,
                        sectionForce.Name, rebarSectionComponentIndex[i], clause, equation);
                }
                else
                {
                    anl = new AciAnalysisResult(maxRebarSpacing[i], "Spacing", double.NegativeInfinity,
                        allowSpacing,
                        "Spacing", Criterion,
                        sectionForce.Name, rebarSectionComponentIndex[i], string.Empty, string.Empty);
                }
                
                result.AddResult(AciResultName.BarCenterSpacing, anl);
            }

            result.FinishedBuilding();

            return result;
        }
    }
}
