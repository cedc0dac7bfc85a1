using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using MathExtensions;
using BiaxialInteraction;
using Bentley.Structural.GeometryApi1;
using Bentley.Structural.Units;

namespace Bentley.Structural.ConcreteDesignCore
{
    /// <summary>
    /// Helper methods for <see cref="CrossSectionDesigner"/>.
    /// </summary>
    public abstract class DesignerHelper
    {
        #region HasSignificantBending

        /// <summary>
        /// Returns true if the bending in the cross section is significant
        /// </summary>
        /// <param name="concreteSection"> Concrete section for which to check if the bending is significant </param>
        /// <param name="force"> The section forces </param>
        /// <param name="aboutXAxis"> True when checking for bending about the x-axis </param>
        /// <returns> True if the bending in the cross section is significant </returns>
        public static bool HasSignificantBending(IConcreteSection concreteSection, ICrossSectionForce force, bool aboutXAxis)
        {
            // This method of determining when bending is significant was determined by comparing results with mathcad calculations
            // Other methods tried were force.Mx > 1e-16 or bendingStrain.IsPositive
            double fcThreshold = concreteSection.SectionProperties.FcMin * 0.001;
            double bendingMoment = aboutXAxis ? force.Mx : force.My;
            double cencastI = aboutXAxis ?  concreteSection.SectionProperties.Ixx : concreteSection.SectionProperties.Iyy; 
            IBoundingBox2D bbox = concreteSection.SectionShape.BoundingBox();
            double centroidToClosetFace;
            if (aboutXAxis)
            {
                // The face is chosen from the sign of the moment, so the distance always has the
                // same sign as the moment. The product below is then the extreme-fibre stress
                // magnitude M·c/I and is never negative.
                if (bendingMoment >= 0)
                {
                    centroidToClosetFace = concreteSection.SectionProperties.Centroid.Y - bbox.MinPoint.Y;
                }
                else
                {
                    centroidToClosetFace = concreteSection.SectionProperties.Centroid.Y - bbox.MaxPoint.Y;
                }
            }
            else
            {
                if (bendingMoment >= 0)
                {
                    centroidToClosetFace = bbox.MaxPoint.X - concreteSection.SectionProperties.Centroid.X;
                }
                else
                {
                    centroidToClosetFace = bbox.MinPoint.X - concreteSection.SectionProperties.Centroid.X;
                }
            }
            // The threshold is 0.1% of FcMin, so FcMin = 30 gives 0.03 in the same stress units. A
            // zero moment is never significant while FcMin is positive.
            return (bendingMoment * centroidToClosetFace / cencastI) > fcThreshold;
        }

        #endregion

        #region PostiveMoment

        /// <summary>
        /// Returns true if the bending moment is positive and false otherwise
        /// </summary>
        /// <param name="force"> The section forces </param>
        /// <param name="aboutXAxis"> True when checking for bending about the x-axis </param>
        /// <returns></returns>
        public static bool PositiveMoment(ICrossSectionForce force, bool aboutXAxis)
        {
            // This method of determining the sign of bending is used because Mx in adsec is positive when the cover to main reinforcing
            // is the governing strain.  
            // Mx (and Pz) are plotted as constant terms with My, Mxz, and Myz (and corresponding gradient terms) added or subtracted onto 
            // the envelope bending

            // When the strains around the main longitudinal reinforcing are checked it is convenient to have Mx be all positive and My all negative
            // to avoid having strain gradients of 4 different signs to check
            return aboutXAxis ? force.Mx >= 0 : force.My >= 0;
        }
        #endregion

        #region MinConcreteCoverToBarCenter

        /// <summary>
        /// Minimum distance to an outside face of the concrete (including internal holes).
        /// </summary>
        /// <param name="concreteSection">Concrete section.</param>
        /// <param name="barLocation">Coordinates of the bar.</param>
        /// <remarks>
        /// Assumes that barLocation is inside section.
        /// </remarks>
        public static double MinConcreteCoverToBarCenter(IConcreteSection concreteSection, IPoint2D barLocation)
        {
            // A bar outside the shape throws. The direction-based ConcreteCoverToBarCenter returns
            // NegativeInfinity in that case instead.
            if (!concreteSection.SectionShape.Contains(barLocation))
            {
                throw new Exception("concrete section does not contain shape");
            }

            IShape2D sectionShape = concreteSection.SectionShape;
            double distToEdge = Double.PositiveInfinity;

            // outer 
            for (int iSurf = 0; iSurf < sectionShape.SurfaceCount; ++iSurf)
            {
                ISurface2D surface = sectionShape.Surface(iSurf);
                
                // Only a surface that contains the bar is measured, so edges of other disjoint
                // surfaces never reduce the cover. That surface's hole perimeters count as faces.
                if (surface.Contains(barLocation))
                {
                    // outer perimeter
                    distToEdge = surface.Perimeter.DistanceBounded(barLocation);
                        
                    for (int iHole = 0; iHole < surface.HoleCount; ++iHole)
                    {
                        // hole perimeter
                        ICurve2D holes = surface.HolePerimeter(iHole);
                        distToEdge = Math.Min(distToEdge, holes.DistanceBounded(barLocation));
                    }
                }
            }

            // PositiveInfinity if no surface reports containing the bar.
            return distToEdge;
        }
        #endregion

        #region ConcreteCoverToBarCenter

        /// <summary>
        /// Return a scalar value representing concrete cover where larger values indicate a greater cover.  Negative values indicate
        /// that the ray defined by the bar location and the coverDirection does not intersect the section.
        /// </summary>
        /// <param name="concreteSection">Concrete section.</param>
        /// <param name="barLocation">Bar Location</param>
        /// <param name="coverDirection">Vector pointing away from the bar</param>
        /// <param name="excludeHoles">Flag to indicate if hole boundaries should be considered as a valid surface for <see cref="IConcreteSection"/>.</param>
        /// <remarks>
        /// Even when the cover associated with the barLocation is zero <see cref="MinConcreteCoverToBarCenter"/> will return zero but this method 
        /// will return a negative value.
        /// </remarks>
        public static double ConcreteCoverToBarCenter(IConcreteSection concreteSection, IPoint2D barLocation, IVector2D coverDirection, bool excludeHoles = false)
        {
            // Sentinel value when the bar lies outside the section
            if (!concreteSection.SectionShape.Contains(barLocation))
            {
                // NegativeInfinity ranks below every real cover when covers are compared.
                return double.NegativeInfinity;
            }

            IShape2D sectionShape = concreteSection.SectionShape;

            IBoundingBox2D bbox = sectionShape.BoundingBox();
            double diagLength = bbox.DiagonalLength();

            // The segment is as long as the bounding-box diagonal times the length of
            // coverDirection. With a unit vector this reaches past every perimeter in that
            // direction.
            ILineSegment2D coverLine = Create.LineSegment2D(barLocation, barLocation.Plus(coverDirection.Times(diagLength)));

            // outer 
            double minDist = double.PositiveInfinity;
            for (int iSurf = 0; iSurf < sectionShape.SurfaceCount; ++iSurf)
            {
                ISurface2D surface = sectionShape.Surface(iSurf);

                // Cover is the nearest crossing along the direction, from the containing surface's
                // perimeter and, unless excludeHoles is set, from its hole perimeters.
                if (surface.Contains(barLocation))
                {
                    // outer perimeter
                    foreach (IPoint2D point in surface.Perimeter.IntersectionPoints(coverLine))
                    {
                        double dist = barLocation.Distance(point);
                        minDist = Math.Min(minDist, dist);
                    }

                    if (!excludeHoles)
                    {
                        for (int iHole = 0; iHole < surface.HoleCount; ++iHole)
                        {
                            foreach (IPoint2D holepoint in surface.HolePerimeter(iHole).IntersectionPoints(coverLine))
                            {
                                double dist = barLocation.Distance(holepoint);
                                minDist = Math.Min(minDist, dist);
                            }
                        }
                    }
                }
            }
            // PositiveInfinity when the segment crosses no perimeter.
            return minDist;
        }

        /// <summary>
        /// Return a scalar value representing concrete cover where larger values indicate a greater cover.  Negative values indicate
        /// that the ray defined by the bar location and the coverDirection does not intersect the section.
        /// </summary>
        /// <param name="concreteSection">Concrete section.</param>
        /// <param name="barLocation">Bar Location</param>
        /// <param name="edgeDirection">Vector pointing away from the bar</param>
        /// <param name="excludeHoles">Flag to indicate if hole boundaries should be considered as a valid surface for <see cref="IConcreteSection"/>.</param>
        /// <returns></returns>
        public static double ConcreteCoverToBarCenter(IConcreteSection concreteSection,
            IPoint2D barLocation, BarPosition edgeDirection, bool excludeHoles = false)
        {
            IVector2D dir;
            // Bottom and Top search along -Y and +Y, Left and Right along -X and +X, each as a
            // unit vector. Any other BarPosition throws.
            switch (edgeDirection)
            {
                case BarPosition.Bottom:
                    dir = Create.Vector2D(0, -1);
                    break;
                case BarPosition.Top:
                    dir = Create.Vector2D(0, 1);
                    break;
                case BarPosition.Left:
                    dir = Create.Vector2D(-1, 0);
                    break;
                case BarPosition.Right:
                    dir = Create.Vector2D(1, 0);
                    break;
                default:
                    throw new Exception("invalid edge direction in ConcreteCoverToBarCenter");
            }

            return ConcreteCoverToBarCenter(concreteSection, barLocation, dir, excludeHoles);
        }
        #endregion

        #region Generic Design Methods

        /// <summary>
        /// Generic method for choosing a rebar design that satisfies the force that has been given
        /// </summary>
        /// <param name="concreteSection"> The concrete section which is having rebar designed and compared with the given set of forces </param>
        /// <param name="fixedRebar"> The fixed rebar in the section </param>
        /// <param name="sectionForces"> The set of forces to use in the study</param>
        /// <param name="crossSectionDesignSpec"> The corresponding design spec for the designer</param>
        /// <param name="designData"> Temporary cross section design spec data </param>
        /// <param name="designFunction"> Describes the function for the specific design methodology</param>
        /// <param name="mergeDesignBarsWithFixed"> When true it will merge the designed rebar with the existing rebar section</param>
        /// <param name="rebarDesign"> If the entire rebar section needs to be returned this value will be the rebar of the input concrete section</param>
        ///  <param name="errors"> Any errors in the designer </param>
        /// <param name="warnings"> Any warnings in the designer</param>
        /// <param name="designableSection"> Section to modify and return </param>
        public static void GenericDesignSingleForce(IConcreteSection concreteSection, IRebarSection fixedRebar, IEnumerable<ICrossSectionForce> sectionForces,
            ICrossSectionDesignSpec crossSectionDesignSpec, TempCrossSectionDesignSpecData designData,
            IDesignFunction designFunction, bool mergeDesignBarsWithFixed, out IRebarSection rebarDesign, out IList<int> errors,
            out IList<int> warnings, IRebarSection designableSection = null)
        {
            // Forces are designed one at a time. Each design after the first starts from the fixed
            // rebar plus everything designed so far, so every later force is checked against the
            // earlier designs.
            IRebarSection rebarSection = null;
            IRebarSection workingRebar = fixedRebar;
            var errorsList = new List<int>();
            var warningsList = new List<int>();
            foreach (ICrossSectionForce sectionForce in sectionForces)
            {
                ICrossSectionForce[] forces = new ICrossSectionForce[1] { sectionForce };
                GenericDesign(concreteSection, workingRebar, forces, crossSectionDesignSpec, designData, designFunction, mergeDesignBarsWithFixed, out IRebarSection currentDesign, out IList<int> currentErrors, out IList<int> currentWarnings, designableSection);
                
                // A designableSection is modified in place and returned each time, so it already
                // holds every force's bars and is not added to itself.
                if (rebarSection == null || ReferenceEquals(rebarSection, currentDesign))
                {
                    rebarSection = currentDesign;
                }
                else
                {
                    // Per-force designs accumulate through WithOtherRebarAdded, so the result
                    // combines all of them.
                    rebarSection = rebarSection.WithOtherRebarAdded(currentDesign);
                }

                if (rebarSection == null)
                {
                    workingRebar = fixedRebar;
                }
                else
                {
                    workingRebar = rebarSection.WithOtherRebarAdded(fixedRebar);
                }

                errorsList.AddRange(currentErrors);
                warningsList.AddRange(currentWarnings);
            }

            // An error or warning code raised by several forces is reported once, in order of
            // first occurrence.
            errorsList = errorsList.Distinct().ToList();
            warningsList = warningsList.Distinct().ToList();

            // With no forces, rebarDesign is null.
            rebarDesign = rebarSection;
            errors = errorsList;
            warnings = warningsList;
        }

        /// <summary>
        /// Generic method for choosing a rebar design that satisfies forces that have been given
        /// </summary>
        /// <param name="concreteSection"> The concrete section which is having rebar designed and compared with the given set of forces </param>
        /// <param name="fixedRebar"> The fixed rebar in the section </param>
        /// <param name="sectionForces"> The set of forces to use in the study</param>
        /// <param name="crossSectionDesignSpec"> The corresponding design spec for the designer</param>
        /// <param name="designData"> Temporary cross section design spec data </param>
        /// <param name="designFunction"> Describes the function for the specific design methodology</param>
        /// <param name="mergeDesignBarsWithFixed"> When true it will merge the designed rebar with the existing rebar section</param>
        /// <param name="rebarDesign"> If the entire rebar section needs to be returned this value will be the rebar of the input concrete section</param>
        ///  <param name="errors"> Any errors in the designer </param>
        /// <param name="warnings"> Any warnings in the designer</param>
        ///  <param name="designableSection"> Section to modify and return </param>
        public static void GenericDesignMultipleForce(IConcreteSection concreteSection, IRebarSection fixedRebar, IEnumerable<ICrossSectionForce> sectionForces,
            ICrossSectionDesignSpec crossSectionDesignSpec, TempCrossSectionDesignSpecData designData,
            IDesignFunction designFunction, bool mergeDesignBarsWithFixed, out IRebarSection rebarDesign, out IList<int> errors,
            out IList<int> warnings, IRebarSection designableSection = null)
        {
            // All forces go into one search, so a single design must satisfy every force at once
            // in DesignRatio.
            GenericDesign(concreteSection, fixedRebar, sectionForces, crossSectionDesignSpec, designData, designFunction, 
                mergeDesignBarsWithFixed, out rebarDesign, out errors, out warnings, designableSection);
        }

        private static IRebarSection UpdatedWorkingRebar(IRebarSection fixedRebar, IRebarSection designRebar, bool mergeRebar)
        {
            if (mergeRebar) { return designRebar.WithOtherRebarAdded(fixedRebar); }
            return designRebar.WithOtherRebarAddedNoMerge(fixedRebar);
        }

        /// <summary>
        /// Iterative search for designable tension area. Each iteration probes every design group,
        /// steps either the most effective group or all groups together toward a design ratio of
        /// -0.5, and repeats while the ratio stays above zero. When designableSection is given,
        /// that object is modified in place and returned as rebarDesign.
        /// </summary>
        private static void GenericDesign(IConcreteSection concreteSection, IRebarSection fixedRebar, IEnumerable<ICrossSectionForce> sectionForces,
            ICrossSectionDesignSpec crossSectionDesignSpec, TempCrossSectionDesignSpecData designData,
            IDesignFunction designFunction, bool mergeDesignBarsWithFixed, out IRebarSection rebarDesign, out IList<int> errors,
            out IList<int> warnings, IRebarSection designableSection)
        {
            // maxIntueritionForDesign is the smallest area step the search treats as meaningful,
            // at 2e-5 of the gross concrete area. db starts at ten times that. For Ac = 250000 the
            // minimum step is 5 and db starts at 50.
            double maxIntueritionForDesign = concreteSection.SectionProperties.Ac * 2e-5; // Used both within the function and to scale down db and al
            double db = 10 * maxIntueritionForDesign; // half design step (delta bar length)
            double dbDesignStep = db; //db will change during iterations so this  preserves the initial values of db

            var groupNumberList = new List<int>(4);
            IRebarSection workingRebar = designableSection ?? crossSectionDesignSpec.CreateDesignableRebarSection(designFunction.Criterion,designFunction.Criterion, designData); //Both the trail and the fixed
            IRebarSection designableRebar = workingRebar; //The designable rebar derived from the above piece 
            IRebarSection workingSection = UpdatedWorkingRebar(fixedRebar, designableRebar, mergeDesignBarsWithFixed);//This is the section we check 
            List<ICrossSectionForce> credible_iForces = sectionForces.ToList();

            errors = new List<int>();
            warnings = new List<int>();
            rebarDesign = null;

            if (designableRebar.LongitudinalBars.Count == 0)
            {
                // no designable rebar so cannot design anything
                designableRebar.FinishedDesigning(crossSectionDesignSpec, designData);
                rebarDesign = designableRebar;
                return;
            }
            // A ratio of +infinity from DesignRatio means there is no usable result, not a very
            // large demand. The loop below seeds area until a finite ratio appears.
            double criterionFunction = designFunction.DesignRatio(concreteSection, workingSection, credible_iForces); // Work Function

            // Initial section where all the designable rebar has no area that needs to be satisfied prior to the optimization in the next while loop 
            int attempt = 0;
            // Only want to skip the original design on rare occasions (zero-yield materials).  This is more common in biaxial 
            // analysis because don't have enough points where the curvatures of the two directions are both zero 
            while (criterionFunction == double.PositiveInfinity) 
            {
                // attempt runs from 0 to 5, so at most six seeding rounds run. After that the
                // designable rebar is finished and returned as it stands.
                if (attempt > 5)
                {
                    // Remove rebar added below
                    designableRebar.FinishedDesigning(crossSectionDesignSpec, designData);
                    rebarDesign = designableRebar;

                    return;   //assume that the designable rebar doesnot need to be changed becauseaic would always equal zero 
                }

                // If there is significant fixed reinforcement, 
                //merge designed longitudinal bars in fixed longitudinal bars
                if (mergeDesignBarsWithFixed && attempt > 1)
                {
                    // From the third seeding round on, when merging with fixed bars, each design
                    // group grows by 10% of its current tension area instead of re-running the
                    // equilibrium estimate. A group whose area is zero stays at zero.
                    List<int> designGroups = crossSectionDesignSpec.DesignGroupIndexes(designData.ReinforcedRanges);
                    foreach (int gNum in designGroups)
                    {
                        List<double> currentAsDev = designableRebar.GetAs(gNum, DevelopmentType.Tension);
                        designableRebar.IncrementGroupTotalAs(gNum, currentAsDev.Sum() * 0.1, DevelopmentType.Tension);
                    }
                }
                else
                {
                    //If fixed reinforcement is not significant, set up lowest values of designable reinforcement 
                    //along regions with significant strain gradient
                    SetMinimumCrackedEquilibriumRebar(concreteSection, fixedRebar, designableRebar, credible_iForces, crossSectionDesignSpec, designFunction.CurveType);
                }

                // The layout is refreshed after every area change and before the working section
                // is rebuilt, because the next DesignRatio call reads the rebuilt section.
                designableRebar.UpdateBarLayout(crossSectionDesignSpec, designData);
                workingSection = UpdatedWorkingRebar(fixedRebar, designableRebar, mergeDesignBarsWithFixed);

                criterionFunction = designFunction.DesignRatio(concreteSection, workingSection, credible_iForces);

                attempt++;
            }

            // Cap on total developed tension area at 20% of the gross concrete area. For Ac =
            // 250000 the search stops once the total exceeds 50000.
            double maxDevTotalAs = concreteSection.SectionProperties.Ac * 0.2;
            double ddr = 0;
            int itr = 0;
            // The loop continues while the ratio is positive, but each step aims at -0.5, so an
            // accepted design usually sits with some margin below zero.
            while (criterionFunction > 0)
            {
                itr++;
                if (itr > 100 || workingSection.TotalAsDevTension > maxDevTotalAs)
                {
                    break;//Section can't carry load that has been applied because by switching reinforcement ratios from tension to compression only reduces the load effect created by the concrete.
                    // The required reinforcing would be nothing because the solution hovers around -.5 and 0.
                }
                //if there is a significant change in DR with iterations increase db
                if (ddr != 0)
                {
                    // Rescales db from the last change in ratio: half of the remaining distance to
                    // -0.5 divided by that change, kept within 0.01 to 2. For a ratio of 0.7 and a
                    // last change of -0.4, the factor is 0.5 * 1.2 / 0.4 = 1.5, so db grows by
                    // half.
                    double ratio = 0.5 * Math.Abs((-0.5 - criterionFunction) / ddr);
                    ratio = Math.Max(ratio, 0.01);
                    ratio = Math.Min(ratio, 2);
                    db = db * ratio;
                    // db is floored at its initial value, so a db halved by the overshoot
                    // correction is raised back here on the next iteration.
                    db = Math.Max(db, dbDesignStep);

                    // groupNumberList collects the groups stepped so far. Once it holds more than
                    // one group, db is capped at 5 rather than 10 times its initial value.
                    if (groupNumberList.Count > 1)
                    {
                        db = Math.Min(db, 5 * dbDesignStep);
                    }
                    else
                    {
                        db = Math.Min(db, 10 * dbDesignStep);
                    }
                }
                else
                {
                    // When the last step left the ratio exactly unchanged, db doubles from the
                    // second iteration on, up to 25 times its initial value. In the Ac = 250000
                    // example this runs 50, 100, 200 and so on up to 1250.
                    if (itr > 1)
                    {
                        db = db * 2.0;
                    }
                    db = Math.Min(db, 25 * dbDesignStep);
                }

                //section design 
                List<int> designGroupIndexes = crossSectionDesignSpec.DesignGroupIndexes(designData.ReinforcedRanges);
                var design_D = new List<double>(designGroupIndexes.Count);
                double maxDDesign = 0.0;

                // Finite-difference probe. Each group in turn is raised by db, the ratio is
                // recomputed, and the group is restored to its saved per-component areas before
                // the next group is probed. Every slope is therefore measured from the same base
                // design.
                foreach (int iGroupNumber in designGroupIndexes)
                {
                    List<double> designableRebarAs = designableRebar.GetAs(iGroupNumber, DevelopmentType.Tension);
                    designableRebar.IncrementGroupTotalAs(iGroupNumber, db, DevelopmentType.Tension);
                    if (mergeDesignBarsWithFixed)
                    {
                        workingSection = designableRebar.WithOtherRebarAdded(fixedRebar);
                    }
                    double criterionFunctionNew = designFunction.DesignRatio(concreteSection, workingSection, credible_iForces);
                    if (criterionFunctionNew != double.PositiveInfinity)
                    {
                        var d_criterionFunction = (criterionFunctionNew - criterionFunction) / db;
                        // Rounding to 10 decimals turns tiny noise slopes into exactly zero, so
                        // they cannot win the most-sensitive-group choice.
                        d_criterionFunction = Math.Round(d_criterionFunction, 10);
                        design_D.Add(d_criterionFunction);
                        // maxDDesign starts at 0 and keeps the most negative slope, so it stays 0
                        // unless some group actually lowers the ratio.
                        maxDDesign = Math.Min(maxDDesign, d_criterionFunction);
                    }
                    else
                    {
                        // A probe with no finite ratio counts as a zero slope, so that group is
                        // never picked as the most sensitive.
                        design_D.Add(0);
                        //It should not come in this loop but added for rare and unexpected situations 
                        //as seen in some cases in connection check
                    }
                    designableRebar.SetComponentAs(iGroupNumber, designableRebarAs, DevelopmentType.Tension);
                }

                var design_AsDev = new List<double>(new double[designGroupIndexes.Count]);
                // Group the design groups according to their graident, then check if all the resuts are zero and if so throw the grouping graidents together
                if (maxDDesign >= 0)
                {
                    // ddmax is the maximum derivative where dc is the design correction
                    // found by assuming a linear interporlation between the current 
                    // design and the design at (Criterion_Function+db)
                    var designableRebarAs = new List<List<double>>(designGroupIndexes.Count);
                    // No single group lowers the ratio, so all groups are raised together by db to
                    // measure one combined slope. Their areas are saved first and restored after
                    // the measurement.
                    for (int iDes = 0; iDes < designGroupIndexes.Count; iDes++)
                    {
                        int iGroupNumber = designGroupIndexes[iDes];
                        List<double> currentAsDev = designableRebar.GetAs(iGroupNumber, DevelopmentType.Tension);
                        designableRebarAs.Add(currentAsDev);
                        designableRebar.IncrementGroupTotalAs(iGroupNumber, db, DevelopmentType.Tension);
                    }

                    if (mergeDesignBarsWithFixed)
                    {
                        workingSection = designableRebar.WithOtherRebarAdded(fixedRebar);
                    }
                    double criterionFunctionNew = designFunction.DesignRatio(concreteSection, workingSection, credible_iForces);

                    // Leaving here returns with rebarDesign still null and skips
                    // FinishedDesigning.
                    if (criterionFunctionNew == double.PositiveInfinity)
                    {
                        //This if statement should not become true at all but added for unusal situations.
                        return;
                    }

                    double dDGlobal = (criterionFunctionNew - criterionFunction) / db;// ddx associated with increasing all the rebar groups simulataneously 
                    // A non-negative combined slope is replaced by minus its value, with a
                    // magnitude of at least 0.01, so the step below is always positive and finite.
                    // For a ratio of 0.3 and a slope of 0, the step is (-0.5 - 0.3) / -0.01 = 80,
                    // which db then limits.
                    if (dDGlobal >= 0)
                    {
                        dDGlobal = Math.Max(dDGlobal, 0.01); // In some situations you can cause the function to decrease by increasing reinforcement
                        // causing a negative design correction which will give infinite iterations
                        dDGlobal *= -1.0; // required correction for target Criterion_Function with same slope as ddx
                    }
                    // ddxz is the linear estimate of the area change that brings the ratio to
                    // -0.5. Every group receives the same increment, capped at db.
                    var ddxz = (-0.5 - criterionFunction) / dDGlobal;

                    groupNumberList.Clear();
                    groupNumberList.AddRange(designGroupIndexes);
                    for (int iDes = 0; iDes < designGroupIndexes.Count; iDes++)
                    {
                        design_AsDev[iDes] = Math.Min(ddxz, db);
                        int iGroupNumber = designGroupIndexes[iDes];
                        designableRebar.SetComponentAs(iGroupNumber, designableRebarAs[iDes], DevelopmentType.Tension);
                    }
                }
                else // use most sensitive bar
                {
                    // design_D holds the rounded slopes in group order, so IndexOf finds the first
                    // group with the most negative slope; ties go to the earliest group.
                    int index = design_D.IndexOf(maxDDesign);
                    // Newton-style step on that one group only, while the other groups get zero.
                    // For a ratio of 0.3 and a slope of -0.02, the step is 0.8 / 0.02 = 40, kept
                    // if db is at least 40.
                    design_AsDev[index] = Math.Min((-0.5 - criterionFunction) / maxDDesign, db);
                    if (!groupNumberList.Contains(designGroupIndexes[index]))
                    {
                        groupNumberList.Add(designGroupIndexes[index]);
                    }
                }
                // apply this correction within function so step size does not need to be checked
                for (int i = 0; i < designGroupIndexes.Count; i++)
                {
                    // design_AsDev holds the increment per group in designGroupIndexes order. It
                    // is reused below to undo all or part of this step.
                    double increaseArea = design_AsDev[i];
                    designableRebar.IncrementGroupTotalAs(designGroupIndexes[i], increaseArea, DevelopmentType.Tension);
                }

                designableRebar.UpdateBarLayout(crossSectionDesignSpec, designData);
                workingSection = UpdatedWorkingRebar(fixedRebar, designableRebar, mergeDesignBarsWithFixed);
                double criterionFunctionOld = criterionFunction; //Dr related lines are for calculating Ddr 
                criterionFunction = designFunction.DesignRatio(concreteSection, workingSection, credible_iForces);

                if (criterionFunction <= 0 && !mergeDesignBarsWithFixed)
                {
                    // Since compression bars already in the section have been treated like tension bars the section will be overly conservative, check for this
                    workingSection = designableRebar.WithOtherRebarAdded(fixedRebar);
                    var criterionWithFixedRebar = designFunction.DesignRatio(concreteSection, workingSection, credible_iForces);
                    // Here the merged section gives a higher ratio than the non-merged one. The
                    // step is rolled back so that the previous ratio can be re-evaluated on the
                    // merged section, and then it is reapplied. From then on the search merges
                    // with fixed bars, so ddr compares ratios of the same kind, and the loop keeps
                    // going while the merged ratio is still positive.
                    if (criterionWithFixedRebar > criterionFunction)
                    {
                        ////Increment the group's Total ASDev back to initial value, recalculate working section
                        for (int i = 0; i < designGroupIndexes.Count; i++)
                        {
                            double groupIncrement = design_AsDev[i];
                            designableRebar.IncrementGroupTotalAs(designGroupIndexes[i], -groupIncrement, DevelopmentType.Tension);
                        }
                        workingSection = designableRebar.WithOtherRebarAdded(fixedRebar);
                        criterionFunctionOld = designFunction.DesignRatio(concreteSection, workingSection, credible_iForces);
                        criterionFunction = criterionWithFixedRebar;
                        for (int i = 0; i < designGroupIndexes.Count; i++)
                        {
                            double groupIncrement = design_AsDev[i];
                            designableRebar.IncrementGroupTotalAs(designGroupIndexes[i], groupIncrement, DevelopmentType.Tension);    
                        }
                        mergeDesignBarsWithFixed = true;
                    }
                }

                // no further correction
                if (criterionFunction == double.PositiveInfinity)
                {
                    break;
                }
                // ddr drives the db rescale at the top of the next iteration. A ddr of exactly
                // zero selects the doubling branch instead.
                ddr = criterionFunction - criterionFunctionOld;

                double maxIntuerityForThisItation = design_AsDev.Max();
                // Overshoot correction, applied only when the ratio fell below -1 and some group
                // moved more than the minimum step. dc is the fraction of the step taken back,
                // found by linear interpolation to -0.5. For an old ratio of 0.2 and a new one of
                // -1.8, dc = 1.3 / 2.0 = 0.65, leaving 35% of the step in place.
                if (criterionFunction < -1 && maxIntuerityForThisItation > maxIntueritionForDesign)
                {
                    double dc = (-0.5 - criterionFunction) / (criterionFunctionOld - criterionFunction);
                    dc = Math.Min(dc, 1.0);
                    dc = Math.Max(dc, 0.0);
                    // reduce Asdev by delta Asdev to get closer to the limit function = -0.5
                    for (int i = 0; i < designGroupIndexes.Count; i++)
                    {
                        double decreaseAs = design_AsDev[i];
                        designableRebar.IncrementGroupTotalAs(designGroupIndexes[i], -decreaseAs * dc, DevelopmentType.Tension);
                    }

                    if (mergeDesignBarsWithFixed)
                    {
                        workingSection = designableRebar.WithOtherRebarAdded(fixedRebar);
                    }

                    criterionFunction = designFunction.DesignRatio(concreteSection, workingSection, credible_iForces);
                    // Halving db makes the next step smaller after an overshoot. The rescale at
                    // the top of the loop may raise it again.
                    db = db / 2;
                }
            }

            // Every exit from the main loop reaches this point, including the iteration limit and
            // the area cap, so the returned design can still have a positive ratio.
            designableRebar.FinishedDesigning(crossSectionDesignSpec, designData);
            rebarDesign = designableRebar;
        }

        /// <summary>
        /// Writes results for the all of the rebar to the trace
        /// </summary>
        /// <param name="designName"> Description of procedure used to obtain the section </param>
        /// <param name="rebarSection"> Rebar section to write to trace </param>
        [Conditional("DEBUG")]
        private static void TraceDesignInDebug(string designName, IRebarSection rebarSection)
        {
            foreach (IRebarSectionComponent bar in rebarSection.LongitudinalBars)
            {
            }
        }

        #endregion

        #region Generic Check Methods

        /// <summary>
        /// Returns an analysis describing a section checked with the given designer function
        /// </summary>
        /// <param name="concreteSection"> The concrete section whose forces will be analyzed. </param>
        /// <param name="rebarSection"> The reinforcement used in the cross section </param>
        /// <param name="sectionForces"> An iterable of the cross section forces which are to be analyzed </param>
        /// <param name="designFunction"> Describes the function for the specific design methodology </param>
        /// <param name="includeEquations"> A boolean that indicates if a unity check equation gets attached to the <see cref="ICrossSectionDesignRuleAnalysis"/></param>
        /// <returns> An analysis describing a section checked with the given designer function </returns>
        public static ICrossSectionDesignRuleAnalysis GenericCheck(IConcreteSection concreteSection, 
            IRebarSection rebarSection, IEnumerable<ICrossSectionForce> sectionForces, IDesignFunction designFunction, bool includeEquations)
        {
            return designFunction.DesignCheck(concreteSection, rebarSection, sectionForces, includeEquations);
        }

        #endregion

        #region Cracked Equilibrium Strain

        /// <summary>
        /// Returns the strain of a section at failure
        /// </summary>
        /// <param name="concreteSection"> A concrete section that contains the material and geometric properties of the concrete</param>
        /// <param name="rebarSection"> A specific type in the rebar design specification that helps identify the type and layout of the rebar </param>
        /// <param name="sectionForce"> A section subjected to a single force</param>
        /// <param name="sscType"> A specific type in the material that helps identify the stress-strin curve </param>
        /// <returns> The strain of a section at failure </returns>
        public static IPlaneStrain CrackedEquilibriumStrain(IConcreteSection concreteSection, IRebarSection rebarSection,
            ICrossSectionForce sectionForce, int sscType)
        {
            return BiaxialInteractionCalculations.CrackedEquilibriumStrain(concreteSection, rebarSection, sectionForce, sscType);
        }
        #endregion


        /// <summary>
        /// Returns the strain of a section 
        /// </summary>
        /// <param name="concreteSection"> A concrete section that contains the material and geometric properties of the concrete</param>
        /// <param name="sectionForce"> A section subjected to a single force</param>
        /// <returns> The strain of the section</returns>
        public static IPlaneStrain GrossEquilibriumStrain(IConcreteSection concreteSection, ICrossSectionForce sectionForce)
        {
            
            IConcreteSectionProperties sectionProperties = concreteSection.SectionProperties;

            // equations from Adsec User's Manual 12.0 pg 77
            // moment balance
            double momentX = sectionForce.Mx - sectionForce.Pz * (sectionForce.ForceLocation.Y - sectionProperties.Centroid.Y);
            // Axial force acting away from the centroid adds a moment Pz·e. The two signs differ
            // because a Y offset acts about X with the opposite sense to an X offset about Y.
            double momentY = sectionForce.My + sectionForce.Pz * (sectionForce.ForceLocation.X - sectionProperties.Centroid.X);

            // used in solving equation
            double denom = sectionProperties.IxxE * sectionProperties.IyyE
                - Math.Pow(sectionProperties.IxyE, 2);

            // A zero determinant IxxE·IyyE − IxyE² leaves the curvatures undefined, so the
            // no-equilibrium strain is returned instead.
            if (denom == 0)
            {
                return CrossSectionStrain.NoEquilibriumStrain();
            }

            // curvatures
            double curvatureX = (momentX * sectionProperties.IyyE + momentY * sectionProperties.IxyE) / denom;
            // With IxyE = 0 these reduce to curvatureX = momentX / IxxE and curvatureY = momentY /
            // IyyE.
            double curvatureY = (momentY * sectionProperties.IxxE + momentX * sectionProperties.IxyE) / denom;

            // axial strain
            var axialStrain = sectionForce.Pz / sectionProperties.AcE;

            // The strain plane is defined about the section centroid, the same point the moments
            // were transferred to.
            return new CrossSectionStrain(sectionProperties.Centroid, axialStrain, curvatureX, curvatureY);
        }

        /// <summary>
        /// Linear-elastic concrete stress range over all components: the strain at each component's
        /// extreme fibres times that component's Ec. With no components, min stays +infinity and
        /// max stays -infinity.
        /// </summary>
        public static void CalcGrossConcreteStress(IConcreteSection concreteSection, IPlaneStrain sectionStrain, out double minStress, out double maxStress)
        {
            minStress = double.PositiveInfinity;
            maxStress = double.NegativeInfinity;

            IPoint2D rotAbout = concreteSection.SectionProperties.Centroid;
            for (int iComp = 0; iComp < concreteSection.Components.Count; iComp++)
            {
                IConcreteSectionComponent comp = concreteSection.Components[iComp];
                IShape2D shape = comp.Shape;
                double NAangle = 0;
                // With no neutral axis the angle is 0, and the box is taken in section axes.
                if (sectionStrain.NeutralAxis(concreteSection.SectionShape) != null)
                {
                    NAangle = sectionStrain.NeutralAxis(concreteSection.SectionShape).Vector().Angle();
                }
                // Rotating the shape by minus the neutral-axis angle aligns the axis with X. The
                // box corners, rotated back, have the largest distances from the axis, which is
                // where a plane strain has its extremes.
                IBoundingBox2D aabb = shape.RotatedAbout(rotAbout, -NAangle).BoundingBox();
                IPoint2D maxPt = aabb.MaxPoint.RotatedAbout(rotAbout, NAangle);
                IPoint2D minPt = aabb.MinPoint.RotatedAbout(rotAbout, NAangle);
                double maxStrain = sectionStrain.Strain(maxPt);
                double minStrain = sectionStrain.Strain(minPt);
                double maxStress2 = maxStrain * comp.Concrete.Ec;
                double minStress2 = minStrain * comp.Concrete.Ec;
                // Both fibre stresses feed both min and max, because which corner is in
                // compression depends on the sign of the curvature.
                minStress = Math.Min(minStress, maxStress2);
                minStress = Math.Min(minStress, minStress2);
                maxStress = Math.Max(maxStress, maxStress2);
                maxStress = Math.Max(maxStress, minStress2);
            }
        }

        #region SetMinimumCrackedEquilibriumRebar

        /// <summary>
        /// Sets the area in the working rebar to the minimum for each of the forces.  Prior to running this method make sure that all 
        /// rebar types are set to the same Fy values.
        /// If a combined Asdev is at equilibrium for the first condition then the next condition will be checked
        /// </summary>
        /// <param name="concreteSection"> The section being designed or checked </param>
        /// <param name="fixedRebar"> The rebar that wasn't explicitly designed </param>
        /// <param name="workingRebar"> This rebar section gets modified </param>
        /// <param name="sectionForces"> Adsec CrossForce objects </param>
        /// <param name="sectionDesignSpec"> The current design spec used by the designer </param>
        /// <param name="sscType"> Key values that represents what type of stress-strain curve to use </param>
        public static void SetMinimumCrackedEquilibriumRebar(IConcreteSection concreteSection, IRebarSection fixedRebar, IRebarSection workingRebar,
            IList<ICrossSectionForce> sectionForces, ICrossSectionDesignSpec sectionDesignSpec, int sscType)
        {
            // Forces are applied in sequence to the same workingRebar. A later force changes areas
            // only when fixed plus working rebar cannot yet reach equilibrium for it.
            foreach (ICrossSectionForce sectionForce in sectionForces)
            {
                SetMinimumCrackedEquilibriumRebar(concreteSection, fixedRebar, workingRebar, sectionForce, sectionDesignSpec, sscType);    
            }
        }

        /// <summary>
        /// Sets the area in the working rebar to the minimum for the given force.  Prior to running this method make sure that all 
        /// rebar types are set to the same Fy values.
        /// </summary>
        /// <param name="concreteSection"> The section being designed or checked </param>
        /// <param name="fixedRebar"> The rebar that wasn't explicitly designed </param>
        /// <param name="workingRebar"> This rebar section gets modified </param>
        /// <param name="sectionForce"> Adsec CrossForce object </param>
        /// <param name="sectionDesignSpec"> The current design spec used by the designer </param>
        /// <param name="sscType"> Key values that represents what type of stress-strain curve to use </param>
        public static void SetMinimumCrackedEquilibriumRebar(IConcreteSection concreteSection, IRebarSection fixedRebar,IRebarSection workingRebar,
            ICrossSectionForce sectionForce, ICrossSectionDesignSpec sectionDesignSpec, int sscType)
        {
            IConcreteSectionProperties sectionProperties = concreteSection.SectionProperties;
            double maxIntueritionForDesign = sectionProperties.Ac * 2e-5;// Db get scaled by this value this number determines how small db is allowed to get using this criteria 
            // minAri caps each estimated area at 10% of the gross concrete area.
            double minAri = sectionProperties.Ac * 0.1;
            double maxDesignIntensity = maxIntueritionForDesign;
            double step = Math.Max((sectionProperties.MaxY - sectionProperties.MinY), (sectionProperties.MaxX - sectionProperties.MinX));
            double tol = step * 0.01;

            // see if fixed and designable rebar gets to pivot point
            IRebarSection workingSection = workingRebar.WithOtherRebarAddedNoMerge(fixedRebar);
            IPlaneStrain pivotPointStrain = CrackedEquilibriumStrain(concreteSection, workingSection, sectionForce, sscType);

            if (pivotPointStrain.HasEquilibrium) // could resolve with fixed rebar.
            {
                return;
            }

            // Reached only when equilibrium fails. With no designable bars there is nothing to
            // size.
            if (workingRebar == null || workingRebar.LongitudinalBars.Count == 0)
            {
                return;
            }

            // effective area based on rough estimate of bar locations based on stress-strain curve
            IReadOnlyList<IRebarSectionComponent> bars = workingRebar.LongitudinalBars;
            int numBars = bars.Count;
            var barCentersMaxStress = new List<IPoint2D>(numBars);
            var barMaxStresses = new List<double>(numBars);

            for (int iBar = 0; iBar < numBars; iBar++)
            {
                IRebarSectionComponent bar = bars[iBar];
                IStressStrainCurve strainCurve = bar.RebarType.Material.GetStressStrainCurve(sscType);
                // Each bar is sampled at 20 evenly spaced fractions i/19 along its geometry. A
                // skipped start or end drops that endpoint from both the sum and the count. With
                // both ends skipped, 18 points remain, at fractions 1/19 to 18/19.
                int numPointsPerBar = 20;
                int startParam = 0;
                int endParam = 19;

                if (bar.StartBarSkipped)
                {
                    ++startParam;
                    --numPointsPerBar;
                }

                if (bar.EndBarSkipped)
                {
                    --endParam;
                    --numPointsPerBar;
                }

                double avgX = 0;
                double avgY = 0;
                for (int iParam = startParam; iParam <= endParam; ++iParam)
                {
                    double norm_param = iParam / 19.0;
                    IPoint2D loc = bar.ReinforcedGeometric.PointAtFraction(norm_param);

                    avgX += loc.X;
                    avgY += loc.Y;
                }

                // The average of the sampled points stands in for the bar's centre. The bar stress
                // is read from its curve at a strain of 0.1.
                barCentersMaxStress.Add(Create.Point2D(avgX / numPointsPerBar, avgY / numPointsPerBar));
                barMaxStresses.Add(strainCurve.Stress(0.1));
            }

            // these are constant along strain
            double Mx = sectionForce.Mx;
            double My = sectionForce.My;
            // Rotating the bars by minus this angle about the force location turns the moment
            // vector (Mx, My) onto the X axis. Top and bottom bars can then be picked by their
            // rotated Y alone.
            double angleMoment = Math.Atan2(My, Mx); // angle of the applied moment;

            int topIndex = -1;
            int bottomIndex = -1;

            double distTop = Double.NegativeInfinity;
            double distBottom = Double.PositiveInfinity;

            for (int iBar = 0; iBar < numBars; ++iBar)
            {
                IPoint2D Avg_Bar_Location_2 = barCentersMaxStress[iBar].RotatedAbout(sectionForce.ForceLocation, -angleMoment); // rotate bars so that the applied moment is pure bending
                double barPosUpFromPivot = Avg_Bar_Location_2.Y - sectionForce.ForceLocation.Y;

                // The first bar seeds both extremes. Later comparisons are strict, so ties keep
                // the earlier bar.
                if (topIndex < 0) // default value
                {
                    topIndex = iBar;
                    bottomIndex = iBar;

                    distTop = Math.Max(distTop, barPosUpFromPivot);
                    distBottom = Math.Min(distBottom, barPosUpFromPivot);
                }

                if (barPosUpFromPivot > distTop)
                {
                    topIndex = iBar;
                    distTop = barPosUpFromPivot;
                }

                if (barPosUpFromPivot < distBottom)
                {
                    bottomIndex = iBar;
                    distBottom = barPosUpFromPivot;
                }
            }

            double distVertical = distTop - distBottom;

            // The demand computed next, Mx·cos + My·sin of atan2(My, Mx), is the moment magnitude.
            // For Mx = 3 and My = 4 it is 0.6·3 + 0.8·4 = 5.
            double Pz = sectionForce.Pz;

            // bending moment demand rotated to vertical
            double pureMomentTopBotDemand = Mx * Math.Cos(angleMoment) + My * Math.Sin(angleMoment);

            // resolve force for top and bottom bars if the moment is principle moment
            double estDevTop = 1.05; // conservative factor
            // AsTop and AsBot are the extreme bars' areas before any change. They act as floors
            // here and as lower bounds for the fine tuning further down.
            double AsTop = bars[topIndex].AsDevTension;
            double AsBot = bars[bottomIndex].AsDevTension;

            // All bars lie at the same rotated height within tol (1% of the larger section extent,
            // e.g. 6 for a 600 by 400 section). With no lever arm between top and bottom, bar 0's
            // group is sized using half the distance from bar 0 to the top of the rotated section
            // as the arm.
            if (DoubleExtensions.ToleranceEquals(distVertical, 0, tol)) // neutral axis at pure flexure location
            {
                IPoint2D topBarLocation = barCentersMaxStress[0];
                double distToCenter = concreteSection.SectionShape.RotatedAbout(topBarLocation, -angleMoment).BoundingBox().MaxPoint.Y - topBarLocation.Y;
                double assummedTransRebarCenter = 0.5 * distToCenter;
                double minAxialForceTension = Pz * (-topBarLocation.Y / assummedTransRebarCenter);
                double initExcessForce = Pz - minAxialForceTension;
                double remForceForMoment = -pureMomentTopBotDemand / assummedTransRebarCenter;
                minAxialForceTension = minAxialForceTension + remForceForMoment;
                double equivalentStress = Math.Abs(initExcessForce - remForceForMoment);
                double minAsDevYield = (equivalentStress / barMaxStresses[0]) * estDevTop;
                minAsDevYield = Math.Min(minAsDevYield, minAri);
                minAsDevYield = Math.Max(minAsDevYield, AsBot);
                minAsDevYield = Math.Max(minAsDevYield, maxDesignIntensity);
                int groupNumber = bars[0].DesignSpec.DesignGroup;
                workingRebar.SetComponentAs(groupNumber, minAsDevYield, DevelopmentType.Tension);
            }
            else
            {
                // pure bending linear strain to find resultant axial tension on top and bottom
                double resAxialTop = Pz * (-distBottom / distVertical);
                // Pz is split between the top and bottom bars by the lever rule about the force
                // location. For distTop = 200, distBottom = -100 and Pz = 900, the top takes 300
                // and the bottom 600. The moment then adds -M/300 to the top and +M/300 to the
                // bottom as a couple.
                double resAxialBottom = Pz - resAxialTop;

                double restemp = -pureMomentTopBotDemand / distVertical; // normalize the linear strain
                resAxialTop = resAxialTop + restemp;
                resAxialBottom = resAxialBottom - restemp;

                // Area is |force| / stress at strain 0.1, plus 5%. It is then capped at 10% of Ac
                // and raised to at least the existing area and the minimum step. The cap comes
                // first, so an existing area above the cap is kept.
                double minAsDevTop = (Math.Abs(resAxialTop) / barMaxStresses[topIndex]) * estDevTop;
                double minAsDevBot = (Math.Abs(resAxialBottom) / barMaxStresses[bottomIndex]) * estDevTop;

                minAsDevTop = Math.Min(minAsDevTop, minAri);
                minAsDevBot = Math.Min(minAsDevBot, minAri);

                minAsDevTop = Math.Max(minAsDevTop, AsTop);
                minAsDevBot = Math.Max(minAsDevBot, AsBot);

                minAsDevTop = Math.Max(minAsDevTop, maxDesignIntensity);
                minAsDevBot = Math.Max(minAsDevBot, maxDesignIntensity);

                int topGroupNumber = bars[topIndex].DesignSpec.DesignGroup;
                int bottomGroupNumber = bars[bottomIndex].DesignSpec.DesignGroup;

                // Both extremes belong to one design group, and setting that group twice would
                // keep only the second value, so the larger area is set once.
                if(topGroupNumber == bottomGroupNumber)
                {
                    double maxAs = Math.Max(minAsDevBot, minAsDevTop); 
                    workingRebar.SetComponentAs(topGroupNumber, maxAs, DevelopmentType.Tension);
                } else
                {
                    workingRebar.SetComponentAs(topGroupNumber, minAsDevTop, DevelopmentType.Tension);
                    workingRebar.SetComponentAs(bottomGroupNumber, minAsDevBot, DevelopmentType.Tension);
                }
            }

            // if any component has Asdev = minAs then don't fine tune
            foreach (IRebarSectionComponent comp in workingRebar.LongitudinalBars)
            {
                // Exact comparison: it matches only a component whose area equals the 10% cap
                // exactly. In that case fine tuning is skipped.
                if (comp.AsDevTension == minAri)
                {
                    // short cut fine tuning steps
                    return;
                }
            }

            //If we haven't not returned by this point then fine tune the new minimums
            var extremeBars = new List<IRebarSectionComponent>(2);
            var avgStressOfBars = new List<double>(2);
            var barOnExtreme = new List<bool>(2);

            // Lower bounds of the search are the original areas AsTop and AsBot, held in
            // avgStressOfBars. Upper bounds are the areas the bars hold when tuning starts.
            extremeBars.Add(bars[topIndex]);
            extremeBars.Add(bars[bottomIndex]);
            avgStressOfBars.Add(AsTop);
            avgStressOfBars.Add(AsBot);
            barOnExtreme.Add(true);
            barOnExtreme.Add(false);

            // When top and bottom are the same bar, only the bottom entry remains, so that bar is
            // tuned once, as the non-tension bar.
            if (topIndex == bottomIndex || bars[topIndex].Equals(bars[bottomIndex]))
            {
                extremeBars.RemoveAt(0);
                avgStressOfBars.RemoveAt(0);
                barOnExtreme.RemoveAt(0);
            }

            for (int iExtremeBar = 0; iExtremeBar < extremeBars.Count; iExtremeBar++)
            {
                bool isTensionBar = barOnExtreme[iExtremeBar];
                IRebarSectionComponent bar = extremeBars[iExtremeBar];
                double maxMinAsDev = bar.AsDevTension;
                double minMinAsDev = avgStressOfBars[iExtremeBar];
                DevelopmentType devType = DevelopmentType.Tension;
                int groupNumber = bar.DesignSpec.DesignGroup;

                // The lower bound is tried first. If equilibrium already holds there, the group
                // keeps that area and no bisection runs.
                workingRebar.SetComponentAs(groupNumber, minMinAsDev, devType);

                if (CrackedEquilibriumStrain(concreteSection, workingSection, sectionForce, sscType).HasEquilibrium)
                {
                    continue;
                }

                var loopcounter = 0;
                // Bisection until the bracket is no wider than the minimum step. A bracket of 1000
                // with a step of 5 takes 8 halvings (1000 / 256 ≈ 3.9).
                while ((maxMinAsDev - minMinAsDev) > maxIntueritionForDesign)
                {
                    loopcounter++;
                    double newAs = (maxMinAsDev + minMinAsDev)/2;
                    // For the bottom bar, the first trial is 80% of the upper bound instead of the
                    // midpoint, provided that lies above the lower bound.
                    if (!isTensionBar && loopcounter == 1)
                    {
                        double fudgeSec = 0.8 * maxMinAsDev; //Initally check for equilibrium where min
                        if (fudgeSec > minMinAsDev)
                        {
                            newAs = fudgeSec;
                        }
                    }

                    workingRebar.SetComponentAs(groupNumber, newAs, devType);

                    if (CrackedEquilibriumStrain(concreteSection, workingSection, sectionForce, sscType).HasEquilibrium)
                    {
                        maxMinAsDev = newAs;
                    } else
                    {
                        minMinAsDev = newAs;
                    }
                }

                // The final area is the upper bound: the smallest trial that kept equilibrium, or
                // the starting area if no trial did.
                workingRebar.SetComponentAs(groupNumber, maxMinAsDev, devType);
            }
        }

        /// <summary>
        /// Sets the area for rebar going into the tension zone.  This method is designed for used in a biaxial designer when there is concern about 
        /// maximum total rebarea because a section in dominant tension can have effects similar to a section in small amounts of compression
        /// </summary>
        /// <param name="concreteSection"> The section being designed or checked </param>
        /// <param name="fixedRebar"> The rebar that wasn't explicitly designed </param>
        /// <param name="designableRebar"> The designable rebar section; this rebar section gets modified </param>
        /// <param name="sectionForce"> Adsec CrossForceObject </param>
        /// <param name="sectionDesignSpec"> The current design spec used by the designer </param>
        /// <param name="unlimitedFySscType"> Key values that represents what type of stress-strain curve to use without a limit on Fy </param>
        /// <param name="limitedFySscType"> Key values that represents what type of stress-strain curve to use with a limited Fy </param>
        /// <param name="maxFyLimit"> A value to potentially limit the value of Fy used for the calclations </param>
        public static void SetMinimumCrackedEquilibriumRebarPredominantTension(IConcreteSection concreteSection,
            IRebarSection fixedRebar, IRebarSection designableRebar, ICrossSectionForce sectionForce,
            ICrossSectionDesignSpec sectionDesignSpec, int unlimitedFySscType, int limitedFySscType, double maxFyLimit = double.PositiveInfinity)
        {
            // Only bars with a design spec contribute group numbers. Duplicates are removed before
            // the proportions are taken, so each group appears once, in order of first appearance.
            var groupNumbers = new List<int>();
            foreach (IRebarSectionComponent bar in designableRebar.LongitudinalBars)
            {
                if (bar.DesignSpec != null)
                {
                    groupNumbers.Add(bar.DesignSpec.DesignGroup);
                }
            }

            groupNumbers = groupNumbers.Distinct().ToList();

            // save parameters
            List<double> proportion = designableRebar.GroupProportionByLength(groupNumbers);

            // Total tension area that carries Pz alone, at the lower of the smallest bar Fy and
            // maxFyLimit. It is shared between groups by GroupProportionByLength. Pz = 1000 with a
            // governing Fy of 0.5 gives 2000.
            double totalAsDev = sectionForce.Pz / Math.Min(designableRebar.MinLongitudinalBarFy, maxFyLimit);
            for (int iLongitudinalBarGroup = 0; iLongitudinalBarGroup < groupNumbers.Count; iLongitudinalBarGroup++)
            {
                designableRebar.SetGroupTotalAs(groupNumbers[iLongitudinalBarGroup], totalAsDev * proportion[iLongitudinalBarGroup], DevelopmentType.Tension);
            }

            IRebarSection workingRebar = designableRebar.WithOtherRebarAddedNoMerge(fixedRebar);

            IPlaneStrain pivotPointStrain = CrackedEquilibriumStrain(concreteSection, workingRebar, sectionForce, unlimitedFySscType);
            // If even that area gives no equilibrium on the unlimited-Fy curve, every designable
            // bar is set to zero tension area and nothing further is designed.
            if (!pivotPointStrain.HasEquilibrium)
            {
                foreach (IRebarSectionComponent bar in designableRebar.LongitudinalBars)
                {
                    bar.SetAs(0, DevelopmentType.Tension);
                }
                return;
            }
            
            var groupMaxAsDev = new Dictionary<int, double>();
            
            // find max values for each component individually
            foreach (IRebarSectionComponent bar in designableRebar.LongitudinalBars)
            {
                // Each bar's area is scaled by the highest stress it reaches in the equilibrium
                // strain, divided by its governing Fy. A bar at yield keeps its area, and one at
                // half of Fy drops to half. Each group then takes the largest scaled area among
                // its bars.
                double maxStressOfStrain = 0;
                foreach (IPoint2D location in bar.BarLocations())
                {
                    double barStrain = pivotPointStrain.Strain(location);
                    maxStressOfStrain = Math.Max(bar.RebarType.Material.GetStressStrainCurve(unlimitedFySscType).Stress(barStrain), maxStressOfStrain);
                }

                double maxAsDev = bar.AsDevTension * maxStressOfStrain / Math.Min(bar.RebarType.Material.Fy, maxFyLimit);
                if (bar.DesignSpec == null)
                {
                    continue;
                }
                int groupNumber = bar.DesignSpec.DesignGroup;

                if (groupMaxAsDev.ContainsKey(groupNumber))
                {
                    groupMaxAsDev[groupNumber] = Math.Max(groupMaxAsDev[groupNumber], maxAsDev);
                }
                else
                {
                    groupMaxAsDev.Add(groupNumber, maxAsDev);
                }
            }

            // set as to maximum values
            foreach (int groupNumber in groupNumbers)
            {
                designableRebar.SetComponentAs(groupNumber, groupMaxAsDev[groupNumber], DevelopmentType.Tension);
            }

            // find final design for components attached to fixed bars
            var transRebarGroups = new List<int>();
            // see about bottom group numbers
            if (fixedRebar.HasLongitudinalRebar)
            {
                foreach (IRebarSectionComponent barFixed in fixedRebar.LongitudinalBars)
                {
                    foreach (IRebarSectionComponent barDesignable in designableRebar.LongitudinalBars)
                    {
                        IPoint2D Centroid1, Centroid2;
                        Centroid1 = barDesignable.ReinforcementCentroid(DevelopmentType.Tension);
                        Centroid2 = barFixed.ReinforcementCentroid(DevelopmentType.Tension);

                        // Designable groups with a bar whose tension centroid lies within 10 mm of
                        // a fixed bar's centroid, in both X and Y, get a further search on the
                        // limited-Fy curve.
                        if (barDesignable.DesignSpec != null &&
                            DoubleExtensions.ToleranceEquals(Centroid1.X, Centroid2.X, 10 * CoreUnits.Millimeter) &&
                            DoubleExtensions.ToleranceEquals(Centroid1.Y, Centroid2.Y, 10 * CoreUnits.Millimeter))
                        {
                            transRebarGroups.Add(barDesignable.DesignSpec.DesignGroup);
                        }
                    }
                }
            }
            transRebarGroups = transRebarGroups.Distinct().ToList();


            foreach (int iTransGroup in transRebarGroups)
            {
                List<double> maxStressOfBars = designableRebar.GetAs(iTransGroup, DevelopmentType.Tension);
                List<double> minStressOfBars = new List<double>(new double[maxStressOfBars.Count()]);
                // Tolerance on total group area is the larger of 1 mm² and 1% of the largest
                // component area. A largest component of 500 mm² gives 5 mm².
                double As_minTol = Math.Max(1.0 * CoreUnits.Millimeter * CoreUnits.Millimeter, maxStressOfBars.Max() * 0.01);
                // The group is first tried at zero area. If equilibrium holds with zero, the group
                // stays at zero.
                designableRebar.SetComponentAs(iTransGroup, minStressOfBars, DevelopmentType.Tension);
                pivotPointStrain = CrackedEquilibriumStrain(concreteSection, workingRebar, sectionForce, limitedFySscType);
                if (!pivotPointStrain.HasEquilibrium)
                {
                    int loopCounter = 0;
                    // Component-wise bisection between zero and the previous areas, limited to 10
                    // halvings (a 1024-fold narrowing). The group always ends on the upper bound.
                    while(((maxStressOfBars.Sum() - minStressOfBars.Sum()) > As_minTol) && loopCounter < 10)
                    {
                        var avgAsVector = new List<double>(maxStressOfBars.Count());
                        // individual component tolerance
                        for(int jBar = 0; jBar <  maxStressOfBars.Count(); jBar++)
                        {
                            avgAsVector.Add((maxStressOfBars[jBar] + minStressOfBars[jBar]) / 2);
                        }
                        loopCounter++;
                       
                        designableRebar.SetComponentAs(iTransGroup, avgAsVector, DevelopmentType.Tension);
                        if (CrackedEquilibriumStrain(concreteSection, workingRebar, sectionForce, limitedFySscType).HasEquilibrium)
                        {
                            maxStressOfBars = avgAsVector; 
                        } else
                        {
                            minStressOfBars = avgAsVector;  
                        }
                    }

                    designableRebar.SetComponentAs(iTransGroup, maxStressOfBars, DevelopmentType.Tension);
                }
            }
        }

        #endregion

        /// <summary>
        /// Checks if the section has predominant torsional tension in the main longitundinal reinforcement.
        /// </summary>
        /// <param name="concreteSection"> The section that contains the shape and reinforcement being considered</param>
        /// <param name="torsionCore"> The concrete section that is potentially being used for torsional stress calculations </param>
        /// <param name="rebarSection"> The reinforcement being checked against torisonal cores</param>
        /// <param name="force"> A single point of combined forces that is checked with the core and reinforcement</param>
        /// <param name="torsionTension"> The amount of torsional tension in the longitudinal reinforcement</param>
        /// <returns> True if the section has predominant torsional tension about a longitundinal reinforcement</returns>
        public static bool PotentiallyInsufficentLongitudinalTorsionReinforcementInTorsionCore(ConcreteSection concreteSection, ConcreteSection torsionCore, 
            RebarSection rebarSection, ICrossSectionForce force, double torsionTension)
        {
            // With no core area the check reports true, treating the reinforcement as possibly
            // insufficient.
            if (torsionCore.SectionProperties.Ac <= 0)
            {
                // there is no valid torsion core so return immediately;
                return true;
            }
            // Pz is shared by area, so a core of 60% of Ac takes 0.6·Pz.
            double compressionInCore = force.Pz * torsionCore.SectionProperties.Ac / concreteSection.SectionProperties.Ac;
            IShape2D torsionCoreShape = torsionCore.SectionShape;
            double tensionDueToLongReinfInCore = 0;
            foreach (IRebarSectionComponent component in rebarSection.LongitudinalBars)
            {
                IReadOnlyList<IPoint2D> barLocations = component.BarLocations();
                for (int iLocation = 0; iLocation < barLocations.Count; ++iLocation)
                {
                    IPoint2D barLocation = barLocations[iLocation];
                    if (torsionCoreShape.Contains(barLocation))
                    {
                        // Capacity counts only bar locations inside the core, each at its tension
                        // area times the material Fy, with no Fy limit.
                        tensionDueToLongReinfInCore += component.AsAtLocation(iLocation, DevelopmentType.Tension) * component.RebarType.Material.Fy;
                    }
                }
            }

            // Equality counts as sufficient; only strictly greater demand returns true.
            return torsionTension + compressionInCore > tensionDueToLongReinfInCore;
        }

        /// <summary>
        /// Returns a plane strain a percentage reduced from the original value. 
        /// </summary>
        /// <param name="concreteSection"> The concrete section whose forces will be analyzed. </param>
        /// <param name="rebarSection"> Rebar Section that describes what reinforcement is in the cross section</param>
        /// <param name="sectionForce"> The cross section forces</param>
        /// <param name="sscType"> The stress-strain-curve type to help determine how to equation the strains </param>
        /// <param name="percentageReduction"> How much to reduce the cracked equilibrium strain </param>
        /// <returns> A plane strain a percentage reduced from the original value.</returns>
        public static IPlaneStrain SlightlyReducedCrackedEquilibriumStrain(IConcreteSection concreteSection, IRebarSection rebarSection,
            ICrossSectionForce sectionForce, int sscType, double percentageReduction = 4)
        {
            // The default of 4 scales all forces by 0.96, and 100 would scale them to zero.
            var scaleFactor = 1.0 - (percentageReduction / 100.0);
            ICrossSectionForce reducedForces = sectionForce.Scaled(scaleFactor);

            return CrackedEquilibriumStrain(concreteSection, rebarSection, reducedForces, sscType);
        }

        /// <summary>
        /// Performs a design for a given list of forces
        /// </summary>
        /// <param name="designers"> Cross Section designers that determine perform the designs </param>
        /// <param name="concreteSection"> The concrete section being designed </param>
        /// <param name="fixedRebar"> The fixed rebar in the concrete section</param>
        /// <param name="forces"> List of force sets to perform designs on </param>
        /// <param name="designSpec"> The rebar design specification </param>
        /// <param name="spanRatio"> Ratio of the current span to the total span in the frame </param>
        /// <returns> A cross section design object with a design for each given force </returns>
        public static ICrossSectionDesign Design(List<CrossSectionDesigner> designers, IConcreteSection concreteSection, IRebarSection fixedRebar,
            List<ICrossSectionForceSet> forces, ICrossSectionDesignSpec designSpec, double spanRatio)
        {
            if (designers.Count == 0) 
            {
                return null; 
            }

            // With no force sets the result is an empty design from the first designer, not null.
            if (forces.Count == 0)
            {
                return designers.First().NewEmptyDesign(); 
            }

            ICrossSectionDesign rebarDesign = designers.First().NewEmptyDesign();
            IRebarSection workingRebar = fixedRebar;
            
            ICrossSectionDesign currentPassDesign = designers.First().NewEmptyDesign();
            // Starting at int.MinValue makes the first designer always open a pass.
            var designNum = int.MinValue;

            // One spec data object is shared by every designer and every pass.
            TempCrossSectionDesignSpecData designData = designers.First().NewDesignSpecData(designSpec);

            for (int iDesigner = 0; iDesigner < designers.Count; iDesigner++)
            {
                CrossSectionDesigner designer = designers[iDesigner];

                // A new pass starts only when DesignPass exceeds every earlier value, so designers
                // are expected in ascending pass order; one with an equal or lower pass joins the
                // current pass. At each new pass, the finished pass is added to the total and the
                // working rebar is rebuilt from it plus fixedRebar. Designers in one pass
                // therefore see earlier passes through workingRebar and their own pass through
                // currentPassDesign.
                if (designer.DesignPass > designNum)
                {
                    designNum = designer.DesignPass;
                    rebarDesign = rebarDesign.WithDesignAdded(currentPassDesign);
                    workingRebar = rebarDesign.Rebar.WithOtherRebarAdded(fixedRebar);
                    currentPassDesign = designer.NewEmptyDesign();
                }

                foreach (ICrossSectionForceSet force in forces)
                {
                    if (force.UsesDesignRule(designer.DesignRule))
                    {
                        ICrossSectionDesign currentDesign = designer.Design(concreteSection, workingRebar, currentPassDesign,
                            force.SectionForces.ToList(), designSpec, designData, spanRatio);
                        currentPassDesign = currentPassDesign.WithDesignAdded(currentDesign);
                    }
                }
            }

            // The last pass is added after the loop, because no later designer closes it.
            return rebarDesign.WithDesignAdded(currentPassDesign);
        }

        /// <summary>
        /// Performs an analysis for a given list of forces
        /// </summary>
        /// <param name="designers"> Cross Section designers that determine perform the designs </param>
        /// <param name="concreteSection"> The concrete section being designed </param>
        /// <param name="fixedRebar"> The fixed rebar in the concrete section</param>
        /// <param name="forces"> List of force sets to perform analyses on </param>
        /// <param name="spanRatio"> Ratio of the current span to the total span in the frame </param>
        /// <param name="includeEquations"> A boolean to indicate if the equation should be include in the analysis </param>
        /// <returns> A cross section analysis object with a design rule for each given force </returns>
        public static ICrossSectionAnalysis Analyze(List<CrossSectionDesigner> designers, IConcreteSection concreteSection,
            IRebarSection fixedRebar, List<ICrossSectionForceSet> forces, double spanRatio, bool includeEquations)
        {
            if (designers.Count == 0)
            {
                return null;
            }

            if (forces.Count == 0)
            {
                return designers[0].NewEmptyAnalysis();
            }

            ICrossSectionAnalysis crossSectionDesignRuleAnalysis = designers[0].NewEmptyAnalysis();

            for (int iDesigner = 0; iDesigner < designers.Count; iDesigner++)
            {
                CrossSectionDesigner designer = designers[iDesigner];

                foreach (ICrossSectionForceSet force in forces)
                {
                    if (force.UsesDesignRule(designer.DesignRule))
                    {
                        // Every designer analyses against fixedRebar only, and the results are
                        // folded into one analysis.
                        ICrossSectionDesignRuleAnalysis currentDesignRuleAnalysis = designer.Analyze(concreteSection, fixedRebar,
                            force.SectionForces.ToList(), spanRatio, includeEquations);

                        crossSectionDesignRuleAnalysis = crossSectionDesignRuleAnalysis.WithDesignRuleAnalysisIncorporated(currentDesignRuleAnalysis);
                    }
                }
            }

            return crossSectionDesignRuleAnalysis;
        }

        /// <summary>
        /// Returns true if a rebar exists at the frame ratio
        /// </summary>
        /// <param name="rebarGeometry"> Data on the rebar including the locations</param>
        /// <param name="frameRatio"> Ratio of a specific span to the total frame</param>
        /// <returns> True if the bar spans the frame ratio </returns>
        public virtual bool BarExistsAtFrameRatio(IIndividualRebarGeometry rebarGeometry, double frameRatio)
        {
            // Both ends are inclusive, so a bar from 0.2 to 0.5 exists at 0.2 and at 0.5.
            // MaxRebarDepthX and MaxRebarDepthY call this virtual method, so an override changes
            // which bars they count.
            if (rebarGeometry.StartRatio > frameRatio)
            {
                return false;
            }

            if (rebarGeometry.EndRatio < frameRatio)
            {
                return false;
            }
            return true;
        }

        #region SimpleShearEffectiveWidth

        /// <summary>
        /// Returns the potential area concrete -> a rectangle / round
        /// </summary>
        /// <param name="section"> A cross section of concrete </param>
        /// <param name="bendingInfo"> Bending Information </param>
        /// <param name="sectionStrain"> The spatial strain at a point in a section</param>
        /// <param name="axisY"> True when rotating about the y axis </param>
        public static double GeneralShearEffectiveArea(IConcreteSection section, bool axisY,IBendingInfo bendingInfo, IPlaneStrain sectionStrain)
        {
            // Ten bounding-box diagonals make the strip longer than the section in every
            // direction, so its ends never cut the section.
            double boundingSize = section.SectionShape.BoundingBox().DiagonalLength() * 10;
            IVector2D jointDirection;
            if (axisY)
            {
                jointDirection = Create.Vector2D(boundingSize, 0);
            }
            else
            {
                jointDirection = Create.Vector2D(0, boundingSize);
            }

            // Two points far to either side of the tension bar define the strip's edge line
            // through the bar.
            IPoint2D outerBarLocationTop = bendingInfo.RebarTensionLocation.Translated(jointDirection);
            IPoint2D outerBarLocationBottom = bendingInfo.RebarTensionLocation.Translated(jointDirection.Times(-1));

            double overlappingEffectiveDepths;

            if (axisY)
            {
                overlappingEffectiveDepths = bendingInfo.EffectiveDepthY;
            }
            else
            {
                overlappingEffectiveDepths = bendingInfo.EffectiveDepthX;
            }

            // The strip extends 0.9·d from that line, on the side chosen by the curvature sign. d
            // = 500 gives a strip 450 deep.
            double sign = 1;

            if (axisY)
            {
                if (sectionStrain.CurvatureAboutXAxis < 0)
                {
                    sign = -1;
                }
            } else
            {
                if (sectionStrain.CurvatureAboutYAxis > 0)
                {
                    sign = -1;
                }
            }
            IVector2D extensionDirection;
            if (axisY)
            {
                extensionDirection = Create.Vector2D(0, .9 * overlappingEffectiveDepths * sign);
            } else
            {
                extensionDirection = Create.Vector2D(.9 * overlappingEffectiveDepths * sign, 0);
            }

            IPoint2D extendedBarBottom = outerBarLocationBottom.Translated(extensionDirection);
            IPoint2D extendedBarTop = outerBarLocationTop.Translated(extensionDirection);

            ISurface2D potentialShear = Create.Polygon2D(outerBarLocationTop, outerBarLocationBottom, extendedBarBottom, extendedBarTop);

            IShape2D actualShear = section.SectionShape.Intersection(potentialShear);

            // No overlap with the section gives zero area.
            if (actualShear == null)
            {
                return 0;
            }

            return actualShear.Area();
        }

        /// <summary>
        /// The effective width of a round section that is used to calculate nu for use in LRFD shear calculations
        /// </summary>
        /// <param name="shearCore"> Section holding the geometry of the cross section </param>
        /// <param name="axisY"> True if shear magnitude is about the y Axis and false if about the X axis </param>
        public static double SimpleShearEffectiveWidth(IConcreteSection shearCore,bool axisY)
        {
            // A missing shape gives zero width.
            if (shearCore.SectionShape == null)
            {
                return 0;
            }
            
            IBoundingBox2D boundingBox =  shearCore.SectionShape.BoundingBox();
            if (shearCore.ShapeType == ShapeType.Round)
            {
                double width = boundingBox.Width();
                double height = boundingBox.Height();

                // handle internal holes
                IList<double> holeStartEnd = OverlappingHoleCoordinates(shearCore, axisY);
                double holeWidth = 0;
                for (int i = 0; i < holeStartEnd.Count; i += 2)
                {
                    // Each pair is (start, end), so each hole width is the later entry minus the
                    // earlier one. A 600 diameter core with a 200-wide hole gives 400, and the
                    // result is never negative.
                    double start = holeStartEnd[i + 1];
                    double end = holeStartEnd[i];
                    double hole_i_width = start - end;
                    holeWidth += hole_i_width;
                }

                return Math.Max(Math.Min(width, height) - holeWidth, 0d);
            }

            // For general shapes, the width is the length over which the face at the bounding-box
            // maximum and the face at the minimum overlap in projection, less hole overlaps. Shape
            // types other than Round and General give 0.
            if (shearCore.ShapeType == ShapeType.General)
            {
                double maxValue;
                double minValue;
                if (axisY)
                {
                    maxValue = boundingBox.MaxPoint.Y;
                    minValue = boundingBox.MinPoint.Y;
                } else
                {
                    maxValue = boundingBox.MaxPoint.X;
                    minValue = boundingBox.MinPoint.X;
                }

                // extent is the largest absolute bounding coordinate, so lines from -extent to
                // +extent cross the whole section wherever the origin lies.
                var extent = Math.Max(Math.Abs(boundingBox.MaxPoint.Y), Math.Abs(boundingBox.MaxPoint.X));
                extent = Math.Max(Math.Abs(boundingBox.MinPoint.Y), extent);
                extent = Math.Max(Math.Abs(boundingBox.MinPoint.X), extent);

                ILineSegment2D topLine;
                ILineSegment2D bottomLine;

                if (axisY)
                {
                    topLine = Create.LineSegment2D(-extent, maxValue, extent, maxValue);
                    bottomLine = Create.LineSegment2D(-extent, minValue, extent, minValue);
                } else
                {
                    topLine = Create.LineSegment2D(maxValue, -extent, maxValue, extent);
                    bottomLine = Create.LineSegment2D(minValue, -extent, minValue, extent);
                }

                var topCurves = new List<ICurve2D>();
                var bottomCurves = new List<ICurve2D>();

                for (int surfIndex = 0; surfIndex < shearCore.SectionShape.SurfaceCount; surfIndex++)
                {
                    ICurve2D perimeter = shearCore.SectionShape.Surface(surfIndex).Perimeter;

                    IList<ICurve2D> topIntersections = GetIntersectionCurves(topLine, perimeter);
                    IList<ICurve2D> bottomIntersections = GetIntersectionCurves(bottomLine, perimeter);

                    // GetIntersectionCurves returns null rather than an empty list when nothing
                    // overlaps, so null results are skipped.
                    if (topIntersections != null)
                    {
                        topCurves.AddRange(topIntersections);
                    }

                    if (bottomIntersections != null)
                    {
                        bottomCurves.AddRange(bottomIntersections);
                    }
                }

                var widthCurves = new List<ICurve2D>();

                for (int i = 0; i < topCurves.Count; i++)
                {

                    ICurve2D top_i = topCurves[i];

                    for (int j = 0; j < bottomCurves.Count; j++)
                    {
                        ICurve2D bot_j = bottomCurves[j];
                        
                        IVector2D botToTop;
                        if (axisY)
                        {
                            botToTop = Create.Vector2D(0, maxValue - minValue);
                        } else
                        {
                            botToTop = Create.Vector2D(maxValue - minValue, 0);
                        }
                        
                        // Bottom-face curves are shifted by the section depth onto the top line.
                        // Intersecting them with the top-face curves leaves only the length where
                        // both faces exist.
                        bot_j = bot_j.Translated(botToTop);
                        
                        IList<ICurve2D> topCurve = GetIntersectionCurves(top_i, bot_j);

                        if (topCurve != null)
                        {
                            widthCurves.AddRange(topCurve);
                        }
                    }
                }

                // handle internal holes
                IList<double> holeStartEnd = OverlappingHoleCoordinates(shearCore, axisY);

                var nu = 0d;
                for (int i = 0; i < widthCurves.Count; i++)
                {
                    ICurve2D widthCurve = widthCurves[i];

                    double holeWidth = 0;
                    for (int j = 0; j < holeStartEnd.Count; j += 2)
                    {
                        double start = holeStartEnd[j];
                        double end = holeStartEnd[j + 1];

                        IPoint2D startPoint;
                        IPoint2D endPoint;

                        if (axisY)
                        {
                            startPoint = Create.Point2D(start, widthCurve.StartPoint.Y);
                            endPoint = Create.Point2D(end, widthCurve.StartPoint.Y);
                        } else
                        {
                            startPoint = Create.Point2D(widthCurve.StartPoint.X, start);
                            endPoint = Create.Point2D(widthCurve.StartPoint.X, end);
                        }

                        // Hole ends are mapped to fractions along the width curve. Only a hole
                        // interval that overlaps the curve (start fraction below 1 and end
                        // fraction above 0) is deducted, by the length of that portion.
                        double startParam = widthCurve.FractionBounded(startPoint);
                        double endParam = widthCurve.FractionBounded(endPoint);

                        if (startParam < 1 && endParam > 0)
                        {
                            ICurve2D holeWidthCurve = widthCurve.Portion(startParam, endParam);
                            holeWidth += holeWidthCurve.Length();
                        }
                    }

                    double gross_i_Width = widthCurve.Length();
                    double net_i_width = gross_i_Width - holeWidth;
                    // Holes can exceed a width curve's length, so each net width is floored at
                    // zero.
                    net_i_width = Math.Max(net_i_width, 0);

                    nu += net_i_width;
                }

                return nu;
            }

            return 0;
        }
        #endregion
        
        /// <summary>
        /// Determine an adjusted design ratio where the transverse density is lower.
        /// The result is divided by a fy factor in general but an how much of the 
        /// transverse reinforcement is closed or open type is taken into account
        /// </summary>
        /// <param name="fixedRebar"> Fixed Rebar in the section </param>
        /// <param name="designSpec"> Design specification for rebar </param>
        /// <param name="axisY"> True if bending is about the y-Axis </param>
        /// <param name="torsionDensityFy"> Transverse density associated with Torsion divided by the yield stress </param>
        /// <param name="shearDensityFy"> Transverse density associated with shear divided by the yield stress </param>
        /// <param name="fyLimit"> Limit on the yield stress </param>
        /// <param name="TransRebarType"> The transverse rebar types of the designed section </param>
        /// <param name="Density"> The design density of all closed and open transverse rebar combined </param>
        /// <remarks> 
        /// For Shear assume only vertical stirrups and Av/s=is required density
        /// As * fy = area of stirrups * fy
        /// Force per length = area of stirrups * fy/length of stirrups
        /// units cm2 * kn/cm2 / cm = kn / cm
        /// So density is transversebartype * bararea * fy / length for shear as and density must be the same units of force / length
        /// </remarks>
        public static void AdditionalTransverseDensityNeeded(RebarSection fixedRebar, CrossSectionDesignSpec designSpec, bool axisY,
            double torsionDensityFy, double shearDensityFy, double fyLimit, out List<TransverseRebarType> TransRebarType, out List<double> Density)
        {
            // good fixed rebar may avoid or decrease need for designed rebar
            double openDesignedDensityFy;
            double closedDesignedDensityFy;

            // Fixed open reinforcement is applied to torsion first. What remains of it, plus all
            // fixed closed reinforcement, then reduces shear. For torsion 10, shear 8, fixed open
            // 4 and fixed closed 3, torsion has 6 left and shear 8 − 0 − 3 = 5.
            fixedRebar.ProvidedTransverseReinforcementDensityFy(axisY, fyLimit, out closedDesignedDensityFy, out openDesignedDensityFy);
            double torsionDensityFyRemaining = torsionDensityFy;
            if (openDesignedDensityFy > 0)
            {
                double subtractedDensity = Math.Min(openDesignedDensityFy, torsionDensityFyRemaining);
                torsionDensityFyRemaining -= subtractedDensity;
                openDesignedDensityFy -= subtractedDensity;
            }

            double shearDensityFyRemaining = shearDensityFy - openDesignedDensityFy - closedDesignedDensityFy;
            shearDensityFyRemaining = Math.Max(shearDensityFyRemaining, 0);
            // Fy of this direction's transverse material, never above fyLimit.
            double fyGeneralDesign = Math.Min(axisY ? designSpec.TransverseRebarMaterialY.Material.Fy : designSpec.TransverseRebarMaterialX.Material.Fy, fyLimit);

            TransRebarType = new List<TransverseRebarType>();
            Density = new List<double>();

            var transverseBarType = (TransverseRebarType)designSpec.TransverseBarType;

            // Relies on enum order: Spirals and any later type carry shear and torsion together in
            // one closed-type entry.
            if (transverseBarType >= TransverseRebarType.Spiral)
            {
                torsionDensityFyRemaining += shearDensityFyRemaining; // just use either return number for shear or torsion
                shearDensityFyRemaining = 0;
            }

            if (torsionDensityFyRemaining > 0)
            {
                // The outputs hold 0, 1 or 2 entries, torsion (closed) before shear (open). Each
                // density is the remaining value divided by Fy, so 6 and 5 at Fy 500 give 0.012
                // and 0.01.
                var currentClosedDesignedDensity = torsionDensityFyRemaining / fyGeneralDesign;
                Density.Add(currentClosedDesignedDensity);

                // Max follows enum order and keeps the spec's type when it ranks above Closed.
                TransverseRebarType generalType = Max(TransverseRebarType.Closed, transverseBarType);
                TransRebarType.Add(generalType);
            }

            if (shearDensityFyRemaining > 0)
            {
                var currentOpenDesignedDensity = shearDensityFyRemaining / fyGeneralDesign;
                Density.Add(currentOpenDesignedDensity);

                TransverseRebarType generalType = Max(TransverseRebarType.Open, transverseBarType);
                TransRebarType.Add(generalType);
            }
        }

        /// <summary>
        /// Returns a sorted list of the hole boundaries are potentially overlaping the neutral axis after a shear failure area
        /// This overlap is defined by taking the coordinates of the holes in the bending plane.  These coordinates are chosen
        /// </summary>
        /// <param name="section"> A concrete section of the cross section under evaluation</param>
        /// <param name="axisY"> True when rotating about the y axis </param>
        /// <returns></returns>
        public static IList<double> OverlappingHoleCoordinates(IConcreteSection section, bool axisY)
        {
            var intervalCoordinates = new List<IBoundingBox2D>();
            IShape2D shape = section.SectionShape;

            for (int iSurf = 0; iSurf < shape.SurfaceCount; iSurf++)
            {
                ISurface2D surf = shape.Surface(iSurf);
                for (int jHole = 0; jHole < surf.HoleCount; jHole++)
                {
                    IBoundingBox2D holeBounds = surf.HolePerimeter(jHole).BoundingBox();
                    // Each hole box is moved along the other axis so that its centre lies on the
                    // bending plane. Boxes at different heights then touch whenever their spans
                    // along the measured axis overlap.
                    var distanceFromBendingPlane = axisY ? (holeBounds.MinPoint.Y + holeBounds.MaxPoint.Y) / 2 : (holeBounds.MinPoint.X + holeBounds.MaxPoint.X) / 2;
                    IVector2D directionToBendingPlane = axisY ? Create.Vector2D(0, -distanceFromBendingPlane) : Create.Vector2D(-distanceFromBendingPlane, 0);
                    holeBounds = holeBounds.ToRectangle().Translated(directionToBendingPlane).BoundingBox();
                    intervalCoordinates.Add(holeBounds);
                }
            }


            for (int i = 0; i < intervalCoordinates.Count; i++)
            {
                IBoundingBox2D currentBox = intervalCoordinates[i];
                int nestedIndex = i + 1;

                while (nestedIndex < intervalCoordinates.Count)
                {
                    IBoundingBox2D laterBox = intervalCoordinates[nestedIndex];

                    // After a merge, i-- together with the loop's i++ revisits index i, so chains
                    // such as A–B–C merge into one interval. Spans of 100–200 and 150–300 become
                    // 100–300.
                    if (laterBox.Touches(currentBox))
                    {
                        intervalCoordinates[i] = currentBox.UnionedWith(laterBox);
                        intervalCoordinates.RemoveAt(nestedIndex);
                        i--;
                        break;
                    }
                    nestedIndex++;
                }
            }

            // Returned flat as start, end pairs in merge order; empty when there are no holes.
            var holeStartEnd = new List<double>();
            foreach (IBoundingBox2D intervalCoordinate in intervalCoordinates)
            {
                var start = axisY ? intervalCoordinate.MinPoint.X : intervalCoordinate.MinPoint.Y;
                var end = axisY ? intervalCoordinate.MaxPoint.X : intervalCoordinate.MaxPoint.Y;
                holeStartEnd.Add(start);
                holeStartEnd.Add(end);
            }
            return holeStartEnd;
        }

        /// <summary>
        /// Performs a design for a given list of forces where forces are not individually handled as independant sections but instead 
        /// combinations the various possible combination of sections (up to 8) in a frame are checked to insure each one satisfies the given criterion.
        /// </summary>
        /// <param name="designers"> Frame designers that determine perform the designs </param>
        /// <param name="frame"> Frame that describes the geometry of the frame </param>
        /// <param name="fixedRebar"> The fixed rebar in the concrete section</param>
        /// <param name="forces"> List of force sets to perform design checks on </param>
        /// <param name="designSpec"> The rebar design specification </param>
        /// <returns> A frame design object with a design for each given force </returns>
        public static IFrameDesign Design(List<FrameDesigner> designers, IFrame frame, IFrameDesign fixedRebar,
            List<IFrameForceSet> forces, IFrameDesignSpec designSpec)
        {
            if (designers.Count == 0) 
            {
                return null; 
            }

            // Unlike the cross-section overload, no force sets gives null here.
            if (forces.Count == 0)
            {
                return null;
            }

            IFrameDesign workingRebar = fixedRebar;
            
            IFrameDesign rebarDesignLastPass = null;
            IFrameDesign rebarDesignCurrentPass = null;
            
            var designNum = int.MinValue;

            // Now doing this outside since we are going to hand the spec data in to both the Torisonal design and also the design rule 
            // design (and Merging) Which are Just Inside This method
            TempFrameDesignSpecData designData = designers[0].NewDesignSpecData(designSpec);

            for (int iDesigner = 0; iDesigner < designers.Count; iDesigner++)
            {
                FrameDesigner designer = designers[iDesigner];

                if (designer.DesignPass > designNum)
                {
                    designNum = designer.DesignPass;
                    if (rebarDesignLastPass == null)
                    {
                        rebarDesignLastPass = rebarDesignCurrentPass;
                    }
                    else
                    {
                        rebarDesignLastPass = rebarDesignLastPass.WithDesignAdded(rebarDesignCurrentPass);
                    }

                    if (rebarDesignLastPass == null)
                    {
                        workingRebar = fixedRebar;
                    }
                    else
                    {
                        workingRebar = rebarDesignLastPass.WithDesignAdded(fixedRebar);
                    }

                    rebarDesignCurrentPass = null;
                }

                foreach (IFrameForceSet force in forces)
                {
                    if (force.UsesDesignRule(designer.DesignRule))
                    {
                        int numberOfPointsOnMemberToDesignFor = force.FrameForces.Count; //Typically 8 but may be 2*number of spans

                        var distinctPoints = new List<IFrameForce>();
                        for (int i = 0; i < numberOfPointsOnMemberToDesignFor; i++)
                        {
                            distinctPoints.Add(force.FrameForces[i]);
                        }

                        // rebarDesignCurrentPass is null for the first designer of each pass.
                        IFrameDesign currentDesign = designer.Design(frame, workingRebar, rebarDesignCurrentPass, distinctPoints, designSpec, designData);
                        if (rebarDesignCurrentPass == null)
                        {
                            rebarDesignCurrentPass = currentDesign;
                        }
                        else
                        {
                            rebarDesignCurrentPass = rebarDesignCurrentPass.WithDesignAdded(currentDesign);
                        }
                    }
                }
            }

            if (rebarDesignLastPass == null)
            {
                return rebarDesignCurrentPass;
            }
            // When the final pass number is 10 or more, the last pass is combined with
            // WithDesignIncorporated rather than WithDesignAdded.
            if (designNum >= 10)
            {
                return rebarDesignLastPass.WithDesignIncorporated(rebarDesignCurrentPass);
            }
            return rebarDesignLastPass.WithDesignAdded(rebarDesignCurrentPass);
        }

        /// <summary>
        /// Returns a list of rebar design specifications derived from all the rebar sections contained in the frame design
        /// </summary>
        /// <param name="rebarDesign"> A span design that contains a list of sections that will be checked for distinct rebar desing specifications </param>
        public static List<IRebarDesignSpec> DistinctRebarDesignSpecs(IFrameDesign rebarDesign)
        {
            var designSpecs = new List<IRebarDesignSpec>();
            
            for (int i = 0; i < rebarDesign.SpanDesigns.Count; i++)
            {
                ISpanDesign spanDesign = rebarDesign.SpanDesigns[i];

                for (int j = 0; j < spanDesign.SectionDesigns.Count; j++)
                {
                    foreach (IRebarSectionComponent bar in spanDesign.SectionDesigns[j].Rebar.LongitudinalBars)
                    {
                        IRebarDesignSpec designSpec = bar.DesignSpec;
                        // Contains keeps duplicates out as specs are collected. Sort then uses the
                        // spec type's default comparison.
                        if (!designSpecs.Contains(designSpec))
                        {
                            designSpecs.Add(designSpec);
                        }
                    }
                }
            }

            designSpecs.Sort();
            designSpecs = designSpecs.Distinct().ToList();
            return designSpecs;
        }

        /// <summary>
        /// Returns a list of distances between two points
        /// </summary>
        /// <param name="pointList"> List of points that the distances between are being calculated for </param>
        public static List<double> PointSpacing(List<IPoint2D> pointList)
        {
            int numPoints = pointList.Count;
            var pointSpacing = new List<double>();
            // n points give n − 1 spacings; zero or one point give an empty list.
            for (int i = 0; i < numPoints - 1; i++)
            {
                IPoint2D p1 = pointList[i];
                IPoint2D p2 = pointList[i + 1];
                pointSpacing.Add(p1.Distance(p2));
            }

            return pointSpacing;
        }

        /// <summary>
        /// Calculates the number of layers and which layer a point is located.  Grouping is performed with a 5% tolerance
        /// </summary>
        /// <param name="rebarLocations"> The points of rebar locations that potentially go in the same layer </param>
        /// <param name="rebarDesignSpec"> Specification that provided reference information on how the layers are defined</param>
        /// <param name="layerIndexes"> List of indicies that indicate which unique location value a point belongs </param>
        /// <param name="numLayers"> Number of unique layers there are </param>
        public static void CalcLayerInfo(IEnumerable<IPoint2D> rebarLocations, IRebarDesignSpec rebarDesignSpec, out List<int> layerIndexes, out int numLayers)
        {
            layerIndexes = null;
            numLayers = 1;
            // With no spec or no locations, layerIndexes stays null and numLayers stays 1.
            if (rebarDesignSpec == null || rebarLocations.Count() == 0)
            {
                return;
            }

            var toleranceFreeValues = new List<double>(rebarLocations.Count());
            foreach (IPoint2D rebarLocation in rebarLocations)
            {
                // Layers are grouped by unbounded distance to the spec's reference geometry.
                // rebarLocations is enumerated several times, so it must yield the same sequence
                // each time.
                toleranceFreeValues.Add(rebarDesignSpec.ReinforcedGeometric.DistanceUnbounded(rebarLocation));
            }

            var uniqueValues = new List<double>();

            var remainingPoints = new List<double>(toleranceFreeValues);

            while (remainingPoints.Count > 0)
            {
                double baseValue = remainingPoints[0];
                // The band is ±5% of the value or ±0.01 mm, whichever is wider, so 100 mm gives
                // 95–105. For a negative value the 5% terms fall on the inner side, and only the
                // ±0.01 mm margin applies.
                double minValue = Math.Min(baseValue * 0.95, baseValue - 0.01 * CoreUnits.Millimeter);
                double maxValue = Math.Max(baseValue * 1.05, baseValue + 0.01 * CoreUnits.Millimeter);
                
                // Greedy grouping: the first remaining value founds a layer and takes every value
                // in its band, so the layers found depend on input order.
                remainingPoints.RemoveAll(x => x >= minValue && x <= maxValue);
                uniqueValues.Add(baseValue);
            }

            // Sorted ascending, so layer 0 has the smallest distance.
            uniqueValues.Sort();
            numLayers = uniqueValues.Count;

            var indexes = new List<int>(rebarLocations.Count());
            for (int i = 0; i < rebarLocations.Count(); i++)
            {
                double value = toleranceFreeValues[i];
                double minValue = Math.Min(value * 0.95, value - 0.01 * CoreUnits.Millimeter);
                double maxValue = Math.Max(value * 1.05, value + 0.01 * CoreUnits.Millimeter);
                // Each point's index is the first sorted layer value within the point's own band.
                int index = uniqueValues.FindIndex(x => x >= minValue && x <= maxValue);
                indexes.Add(index);
            }

            layerIndexes = indexes;
        }

        /// <summary>
        /// Returns a max Rebar Depth about the X Axis at a specific frame ratio
        /// </summary>
        /// <param name="concreteSection"> The particular section to determine the rebar depth </param>
        /// <param name="rebarDesign"> The rebar in the section </param>
        /// <param name="frameRatio"> The ratio of a span to the overall frame </param>
        public double MaxRebarDepthX(IConcreteSection concreteSection, IIndividualRebarDesign rebarDesign, double frameRatio)
        {
            double minX = concreteSection.SectionProperties.MinX;
            double maxX = concreteSection.SectionProperties.MaxX;

            // The larger distance from either X face to any bar present at frameRatio; 0 when no
            // bar is present.
            double maxDepth = 0;
            foreach (IIndividualRebarGroup rebarGroup in rebarDesign.RebarGroups)
            {
                foreach (IIndividualRebarGeometry barGeometry in rebarGroup.BarGeometry)
                {
                    if (BarExistsAtFrameRatio(barGeometry, frameRatio))
                    {
                        double depthMinX = barGeometry.Location.X - minX;
                        double depthMaxX = maxX - barGeometry.Location.X;
                        maxDepth = Math.Max(maxDepth, depthMinX);
                        maxDepth = Math.Max(maxDepth, depthMaxX);
                    }
                }
            }

            return maxDepth;
        }

        /// <summary>
        /// Returns a max Rebar Depth about the Y Axis at a specific frame ratio
        /// </summary>
        /// <param name="concreteSection"> The particular section to determine the rebar depth </param>
        /// <param name="rebarDesign"> The rebar in the section </param>
        /// <param name="frameRatio"> The ratio of a span to the overall frame </param>
        public double MaxRebarDepthY(IConcreteSection concreteSection, IIndividualRebarDesign rebarDesign, double frameRatio)
        {
            double minY = concreteSection.SectionProperties.MinY;
            double maxY = concreteSection.SectionProperties.MaxY;

            // The larger distance from either Y face to any bar present at frameRatio; 0 when no
            // bar is present.
            double maxDepth = 0;
            foreach (IIndividualRebarGroup rebarGroup in rebarDesign.RebarGroups)
            {
                foreach (IIndividualRebarGeometry barGeometry in rebarGroup.BarGeometry)
                {
                    if (BarExistsAtFrameRatio(barGeometry, frameRatio))
                    {
                        double depthMinY = barGeometry.Location.Y - minY;
                        double depthMaxY = maxY - barGeometry.Location.Y;
                        maxDepth = Math.Max(maxDepth, depthMinY);
                        maxDepth = Math.Max(maxDepth, depthMaxY);
                    }
                }
            }

            return maxDepth;
        }

        /// <summary>
        /// Performs a analysis for a given list of forces where forces are not individually handled as independant sections but instead 
        /// combinations the various possible combination of sections (up to 8) in a frame are checked to insure each one satisfies the given criterion.
        /// The only force that gets added is the biggest demand force
        /// </summary>
        /// <param name="designers"> Frame designers that determine perform the designs </param>
        /// <param name="frame"> Frame that describes the geometry of the frame </param>
        /// <param name="rebar"> The rebar in the concrete section</param>
        /// <param name="forces"> List of force sets to perform analyses on </param>
        /// <param name="includeEquations"> A boolean to indicate if the equation should be include in the analysis </param>
        /// <returns> A frame analysis object with a design rule for each given force </returns>
        public static IFrameAnalysis Analyze(List<FrameDesigner> designers, IFrame frame, IFrameDesign rebar,
            List<IFrameForceSet> forces, bool includeEquations)
        {
            if (designers.Count == 0)
            {
                return null;
            }

            if (forces.Count == 0)
            {
                return null;
            }

            IFrameAnalysis frameAnalysis = null;

            for (int iDesigner = 0; iDesigner < designers.Count; iDesigner++)
            {
                FrameDesigner designer = designers[iDesigner];

                foreach (IFrameForceSet force in forces)
                {
                    if (force.UsesDesignRule(designer.DesignRule))
                    {
                        IFrameAnalysis currentAnalysis = designer.Analyze(frame, rebar, force.FrameForces.ToList(), includeEquations);
                        
                        // The result stays null when no designer's rule matches any force set.
                        if (frameAnalysis == null)
                        {
                            frameAnalysis = currentAnalysis;
                        }
                        else
                        {
                            frameAnalysis = frameAnalysis.WithAnalysisIncorporated(currentAnalysis);
                        }
                    }
                }
            }
            
            return frameAnalysis;
        }

        /// <summary>
        /// Returns the minimum of two comparable values
        /// </summary>
        /// <param name="a"> First argument </param>
        /// <param name="b"> Second argument </param>
        public static T Min<T>(T a, T b) where T : IComparable
        {
            // On equal values the first argument is returned.
            return a.CompareTo(b) > 0 ? b : a;
        }

        /// <summary>
        /// Returns the maximum of two comparable values
        /// </summary>
        /// <param name="a"> First argument </param>
        /// <param name="b"> Second argument </param>
        public static T Max<T>(T a, T b) where T : IComparable
        {
            // On equal values the first argument is returned.
            return a.CompareTo(b) < 0 ? b : a;
        }
       
        #region GetIntersectionCurves
        
        /// <summary>
        /// Find all the intersection curves between shapes if any
        /// </summary>
        /// <param name="primaryCurve"> The curve being used as the adverb in intersecting with the secondary curve </param>
        /// <param name="secondaryCurve"> The curve being used as the object in intersecting with the primary curve </param>
        public static IList<ICurve2D> GetIntersectionCurves(ICurve2D primaryCurve, ICurve2D secondaryCurve)
        {
            if (primaryCurve == null || secondaryCurve == null)
            {
                return null;
            }
            
            IList<ICurve2D> result = primaryCurve.IntersectionCurves(secondaryCurve);
            
            // An empty result is turned into null, so callers need only a null check.
            return result != null && result.Count() > 0 ? result : null;
        }

        /// <summary>
        /// Find all the intersection curves between a shape and a curve if any
        /// </summary>
        /// <param name="primaryShape"> The curve being used as the adverb in intersecting with the secondary curve </param>
        /// <param name="curve"> The curve being used as the object in intersecting with the primary curve </param>
        /// <returns></returns>
        public static IList<ICurve2D> GetIntersectionCurves(IShape2D primaryShape, ICurve2D curve)
        {
            if (primaryShape == null || curve == null)
            {
                return null;
            }
            
            IList<ICurve2D> result = primaryShape.IntersectionCurves(curve);
            
            return result != null && result.Count() > 0 ? result : null;
        }

        #endregion
    }
}
