using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.Structural.GeometryApi1;
namespace Bentley.Structural.ConcreteDesignCore
{
    /// <summary>
    /// Class to store rebar section data.
    /// </summary>
    public abstract class RebarSection : IRebarSection
    {
        /// <summary>
        /// Not readonly because UpdateBarLayout replaces the whole list.
        /// </summary>
        private List<IRebarSectionComponent> m_longitudinalRebar;
        private readonly List<double> m_AsvDensityX;
        private readonly List<double> m_AsvDensityY;
        private readonly double m_shearMaxSpacingX;
        private readonly double m_shearMaxSpacingY;
        private readonly IIndividualRebarSection m_transverseRebarMaterialX;
        private readonly IIndividualRebarSection m_transverseRebarMaterialY;
        /// <summary>
        /// Types are stored as ints, paired by index with the density list of the same direction.
        /// </summary>
        private readonly List<int> m_transverseTypeX;
        private readonly List<int> m_transverseTypeY;

        /// <summary>
        /// Initializes rebar section data.
        /// </summary>
        protected RebarSection()
        {
            // Empty lists, unlimited spacing and null materials. CombineTransverseRebar treats the
            // null materials as having no transverse rebar.
            m_longitudinalRebar = new List<IRebarSectionComponent>(0);
            m_AsvDensityX = new List<double>(0);
            m_AsvDensityY = new List<double>(0);
            m_shearMaxSpacingX = double.PositiveInfinity;
            m_shearMaxSpacingY = double.PositiveInfinity;
            m_transverseTypeX = new List<int>(0);
            m_transverseTypeY = new List<int>(0);
        }

        /// <summary>
        /// Initializes rebar section data.
        /// </summary>
        /// <param name="longitudinalRebar">Rebar components</param>
        /// <param name="transverseRebarMaterialX">transverse rebar material, x direction</param>
        /// <param name="transverseRebarMaterialY">transverse rebar material, y direction</param>
        /// <param name="AsvDensityX">Stirrup area density, x-direction (AsvDensityX = (Asv @ x)/(spacing in shear force direction))</param>
        /// <param name="AsvDensityY">Stirrup area density, y-direction (AsvDensityX = (Asv @ x)/(spacing in shear force direction))</param>
        /// <param name="shearMaxSpacingX">Design-spec controlled stirrup spacing, if required, otherwise double.PositiveInfinity.</param>
        /// <param name="shearMaxSpacingY">Design-spec controlled stirrup spacing, if required, otherwise double.PositiveInfinity.</param>
        /// <param name="transverseTypeX">Transverse rebar type x</param>
        /// <param name="transverseTypeY">Transverse rebar type y</param>
        protected RebarSection(IEnumerable<IRebarSectionComponent> longitudinalRebar, IIndividualRebarSection transverseRebarMaterialX, IIndividualRebarSection transverseRebarMaterialY, double AsvDensityX, double AsvDensityY, double shearMaxSpacingX, double shearMaxSpacingY, TransverseRebarType transverseTypeX, TransverseRebarType transverseTypeY)
        {
            // One density and one type per direction.
            m_longitudinalRebar = longitudinalRebar.ToList();
            m_AsvDensityX = new List<double>(1);
            m_AsvDensityY = new List<double>(1);
            m_AsvDensityX.Add(AsvDensityX);
            m_AsvDensityY.Add(AsvDensityY);
            m_shearMaxSpacingX = shearMaxSpacingX;
            m_shearMaxSpacingY = shearMaxSpacingY;
            m_transverseTypeX = new List<int>(1);
            m_transverseTypeY = new List<int>(1);
            m_transverseRebarMaterialX = transverseRebarMaterialX;
            m_transverseRebarMaterialY = transverseRebarMaterialY;
            m_transverseTypeX.Add((int)transverseTypeX);
            m_transverseTypeY.Add((int)transverseTypeY);
            // Unset is rejected in either direction.
            if (transverseTypeX == TransverseRebarType.Unset || transverseTypeY == TransverseRebarType.Unset)
            {
                throw new Exception("Unset Transverse Rebar Type Not Permitted in RebarSection");
            }
        }

        /// <summary>
        /// Initializes rebar section data.
        /// </summary>
        /// <param name="longitudinalRebar">Rebar components</param>
        /// <param name="transverseRebarMaterialX">transverse rebar material, x direction</param>
        /// <param name="transverseRebarMaterialY">transverse rebar material, y direction</param>
        /// <param name="AsvDensityX">Stirrup area density, x-direction (AsvDensityX = (Asv @ x)/(spacing in shear force direction))</param>
        /// <param name="AsvDensityY">Stirrup area density, y-direction (AsvDensityX = (Asv @ x)/(spacing in shear force direction))</param>
        /// <param name="shearMaxSpacingX">Design-spec controlled stirrup spacing, if required, otherwise double.PositiveInfinity.</param>
        /// <param name="shearMaxSpacingY">Design-spec controlled stirrup spacing, if required, otherwise double.PositiveInfinity.</param>
        /// <param name="transverseTypeX">List of TransverseRebarTypes.</param>
        /// <param name="transverseTypeY">List of TransverseRebarTypes.</param>
        protected RebarSection(IEnumerable<IRebarSectionComponent> longitudinalRebar, IIndividualRebarSection transverseRebarMaterialX, IIndividualRebarSection transverseRebarMaterialY, IEnumerable<double> AsvDensityX, IEnumerable<double> AsvDensityY, double shearMaxSpacingX, double shearMaxSpacingY, IEnumerable<int> transverseTypeX, IEnumerable<int> transverseTypeY)
        {
            m_longitudinalRebar = longitudinalRebar.ToList();
            // Null lists become empty.
            m_AsvDensityX = AsvDensityX == null ? new List<double>() : AsvDensityX.ToList();
            m_AsvDensityY = AsvDensityY == null ? new List<double>() : AsvDensityY.ToList();
            m_shearMaxSpacingX = shearMaxSpacingX;
            m_shearMaxSpacingY = shearMaxSpacingY;
            m_transverseRebarMaterialX = transverseRebarMaterialX;
            m_transverseRebarMaterialY = transverseRebarMaterialY;
            m_transverseTypeX = transverseTypeX == null ? new List<int>() : transverseTypeX.ToList();
            m_transverseTypeY = transverseTypeY == null ? new List<int>() : transverseTypeY.ToList();
            // Consolidation also enforces the Unset rule.
            ConsolidateTransverseBarLists();
        }

        #region class members
        /// <summary>
        /// Makes sure that transverse bar lists are not repetitive.  For example, two inputs of [TransverseRebarType.Closed] would be unacceptable, but could be consolidated to a single entry of [TransverseRebarType.Closed].
        /// </summary>
        protected void ConsolidateTransverseBarLists()
        {
            // The arrays hold the field lists themselves, so the in-place Clear and AddRange below
            // change the section's own lists.
            List<double>[] listOfAsvDensities = new List<double>[] { m_AsvDensityX, m_AsvDensityY };
            List<int>[] listOfTransverseTypes = new List<int>[] { m_transverseTypeX, m_transverseTypeY };
            for (int i = 0; i < listOfTransverseTypes.Count(); i++)
            {
                List<double> asvDensities = listOfAsvDensities[i];
                List<int> transverseTypes = listOfTransverseTypes[i];
                // Duplicate types are merged by summing their densities, and types keep their
                // first-seen order. Example: types [Closed, Open, Closed] with densities [1, 2, 3]
                // become [Closed, Open] with [4, 2]. Each density is read at its type's index, so
                // the density list must be at least as long as the type list.
                List<int> distinctTransverseTypes = transverseTypes.Distinct().ToList();
                //if there are repeats in the transverseType list, you need to consolidate:
                if (distinctTransverseTypes.Count() != transverseTypes.Count())
                {
                    List<double> consolidatedAsvValues = new List<double>(new double[distinctTransverseTypes.Count]);
                    for (int j = 0; j < distinctTransverseTypes.Count(); j++)
                    {
                        int transverseType = distinctTransverseTypes[j];
                        for (int iType = 0; iType < transverseTypes.Count(); iType++)
                        {
                            if (transverseTypes[iType] == transverseType)
                            {
                                consolidatedAsvValues[j] = consolidatedAsvValues[j] + asvDensities[iType];
                            }
                        }
                    }
                    //replace transverseTypes and asvDensities together:
                    transverseTypes.Clear();
                    transverseTypes.AddRange(distinctTransverseTypes);
                    asvDensities.Clear();
                    asvDensities.AddRange(consolidatedAsvValues);
                }
            }

            // Unset is checked after merging and rejected in either direction. Lists without
            // duplicates are left unchanged.
            if (m_transverseTypeX.Contains((int)TransverseRebarType.Unset) || m_transverseTypeY.Contains((int)TransverseRebarType.Unset))
            {
                throw new Exception("Unset Transverse Rebar Type Not Permitted in RebarSection");
            }
        }

        /// <summary>
        /// Combine specified rebar to create a new rebar design spec instance, and return.
        /// </summary>
        /// <param name="rebarSection1">rebar to be combined</param>
        /// <param name="rebarSection2">rebar to be combined</param>
        /// <param name="combinationType">Indicates how the rebar should be combined.  
        /// Under normal circumstances, you should specify RebarCombinationType.OverallEffectForController.
        /// Special cases may require specification of the other options, which will combine all longitudinal rebar
        /// component, resulting in a new cross section. </param>
        /// <returns>new rebar section</returns>
        protected static IRebarSection CombineRebar(IRebarSection rebarSection1, IRebarSection rebarSection2, RebarCombinationType combinationType)
        {
            // With a null side, the other section itself is returned, not a new instance.
            if (rebarSection1 == null) { return rebarSection2; }
            if (rebarSection2 == null) { return rebarSection1; }

            //figure out longitudinal rebar
            List<IRebarSectionComponent> newRebarComponents = new List<IRebarSectionComponent>(4);
            //add without merging is a special case, gets the union of rebar components with nothing fancy:
            if (combinationType == RebarCombinationType.AdditionWithoutMerging)
            {
                // AdditionWithoutMerging keeps every component of both sections side by side,
                // duplicates included.
                newRebarComponents.AddRange(rebarSection1.LongitudinalBars);
                newRebarComponents.AddRange(rebarSection2.LongitudinalBars);
            }
            else
            {
                //make sure to combine rebar components that are sharing the same design spec:
                List<IRebarSectionComponent> usedRebarComponents1 = new List<IRebarSectionComponent>(4);
                List<IRebarSectionComponent> usedRebarComponents2 = new List<IRebarSectionComponent>(4);
                // Components of section 1 are grouped by design spec, and each group is merged
                // with section 2's group for the same spec. The used lists stop a spec from being
                // merged twice.
                foreach (IRebarSectionComponent rebarSectionComponent in rebarSection1.LongitudinalBars)
                {
                    if (!usedRebarComponents1.Contains(rebarSectionComponent))
                    {
                        IReadOnlyList<IRebarSectionComponent> components1 = rebarSection1.LongitudinalBarsForDesignSpec(rebarSectionComponent.DesignSpec);
                        usedRebarComponents1.AddRange(components1);
                        IReadOnlyList<IRebarSectionComponent> components2 = rebarSection2.LongitudinalBarsForDesignSpec(rebarSectionComponent.DesignSpec);
                        usedRebarComponents2.AddRange(components2);
                        newRebarComponents.AddRange(CombineLongitudinalRebar(components1, components2, combinationType));
                    }
                }
                // Components that were never merged pass through unchanged. These are section 1's
                // components with a null design spec, since LongitudinalBarsForDesignSpec never
                // matches null, and section 2's components whose spec does not appear in section
                // 1.
                foreach (IRebarSectionComponent rebarSectionComponent in rebarSection1.LongitudinalBars)
                {
                    if (!usedRebarComponents1.Contains(rebarSectionComponent))
                    {
                        newRebarComponents.Add(rebarSectionComponent);
                    }
                }
                foreach (IRebarSectionComponent rebarSectionComponent in rebarSection2.LongitudinalBars)
                {
                    if (!usedRebarComponents2.Contains(rebarSectionComponent))
                    {
                        newRebarComponents.Add(rebarSectionComponent);
                    }
                }
            }

            //figure out transverse rebar:
            IRebarSection combinedTransverseBar = CombineTransverseRebar(rebarSection1, rebarSection2, combinationType);
            List<double> AsvDensityX = new List<double>();
            List<double> AsvDensityY = new List<double>();
            List<int> transverseTypeX = new List<int>();
            List<int> transverseTypeY = new List<int>();
            // The combined transverse lists are copied index by index, which relies on the density
            // list having an entry for every type.
            for (int count = 0; count < combinedTransverseBar.TransverseBarTypeX.Count; count++)
            {
                AsvDensityX.Add(combinedTransverseBar.AsvDensityX[count]);
                int transverseType = (int)combinedTransverseBar.TransverseBarTypeX[count];
                transverseTypeX.Add(transverseType);
            }
            for (int count = 0; count < combinedTransverseBar.TransverseBarTypeY.Count; count++)
            {
                AsvDensityY.Add(combinedTransverseBar.AsvDensityY[count]);
                int transverseType = (int)combinedTransverseBar.TransverseBarTypeY[count];
                transverseTypeY.Add(transverseType);
            }

            //combine the two and return it:
            return ((RebarSection)rebarSection1).NewRebarSection(newRebarComponents, combinedTransverseBar.TransverseRebarMaterialX, combinedTransverseBar.TransverseRebarMaterialY, AsvDensityX, AsvDensityY, combinedTransverseBar.ShearMaxSpacingX, combinedTransverseBar.ShearMaxSpacingY, transverseTypeX, transverseTypeY);
        }

        private static void CalcLayerInfo(IEnumerable<IPoint2D> rebarLocations, IRebarDesignSpec rebarDesignSpec, out List<int> layerIndexes, out int numLayers)
        {
            // Groups bar points into layers by their distance to the spec curve. A layer is seeded
            // by the first remaining distance and takes every distance within 5% of it, plus 0.1
            // mm. The seed itself, not an average, is stored as the layer distance. Example: a
            // seed of 50 mm catches 47.4 to 52.6 mm.
            List<double> rawLayerDistances = new List<double>(rebarLocations.Count());
            foreach (IPoint2D point in rebarLocations)
            {
                rawLayerDistances.Add(rebarDesignSpec.ReinforcedGeometric.DistanceUnbounded(point));
            }
            double layerTolerance = 0.1 * CoreUnits.Millimeter;
            List<double> layerAverageDistances = new List<double>();
            List<double> remainingLayerDistaneces = new List<double>(rawLayerDistances);
            while (remainingLayerDistaneces.Count > 0)
            {
                double layerDistance = remainingLayerDistaneces[0];
                double minValue = layerDistance * 0.95 - layerTolerance;
                double maxValue = layerDistance * 1.05 + layerTolerance;
                remainingLayerDistaneces.RemoveAll(new Predicate<double>(
                        delegate (double x)
                        {
                            return (x >= minValue) && (x <= maxValue);
                        }));
                layerAverageDistances.Add(layerDistance);
            }
            //sort layers by distances:
            layerAverageDistances.Sort();
            //calculate number of layers:
            numLayers = layerAverageDistances.Count;
            //calculate layer indexes for each component:
            List<int> layerIndexesCalc = new List<int>(rebarLocations.Count());
            // A point's layer index is the first sorted layer distance that falls within the
            // point's own band. Where bands of neighbouring layers overlap, the layer with the
            // smallest distance wins.
            for (int index = 0; index < rebarLocations.Count(); index++)
            {
                double layerDistance = rawLayerDistances[index];
                double minValue = layerDistance * 0.95 - layerTolerance;
                double maxValue = layerDistance * 1.05 + layerTolerance;
                int layerIndex = layerAverageDistances.FindIndex(new Predicate<double>(
                        delegate (double x)
                        {
                            return (x >= minValue) && (x <= maxValue);
                        }));
                layerIndexesCalc.Add(layerIndex);
            }
            layerIndexes = layerIndexesCalc;
        }

        /// <summary>
        /// This method combines longitudinal rebar by overlaying points of division to the longitudinal rebar from which regions are created.
        /// For each region, capacity is summed, less area is reduced by 1.0.
        /// </summary>
        /// <param name="rebarComponents1">Rebar components to combine from.</param>
        /// <param name="rebarComponents2">Rebar components to combine from.</param>
        /// <param name="combinationType">Indicates how the rebar should be combined.  
        /// Under normal circumstances, you should specify RebarCombinationType.OverallEffectForController.
        /// Special cases may require specification of the other options, which will combine all longitudinal rebar
        /// component, resulting in a new cross section. </param>
        /// <returns>Collection of rebar components.</returns>
        protected static IReadOnlyList<IRebarSectionComponent> CombineLongitudinalRebar(IReadOnlyList<IRebarSectionComponent> rebarComponents1, IReadOnlyList<IRebarSectionComponent> rebarComponents2, RebarCombinationType combinationType)
        {
            // If either list is empty, the other list itself is returned rather than a merged
            // copy, so neither the design-spec check nor the area check runs.
            if (rebarComponents1.Count == 0) { return rebarComponents2; }
            if (rebarComponents2.Count == 0) { return rebarComponents1; }

            // The first component of the first list fixes the design spec for the whole merge.
            // Every component in both lists must Equal it, or the loop below throws.
            IRebarDesignSpec rebarDesignSpec = rebarComponents1[0].DesignSpec;
            // This empty criteria is the default for any region that no component gives area to,
            // both per list and in the merged result.
            ICriteria criteria = rebarComponents1[0].NewEmptyCriteria();

            //get AS info for comparing later:
            //figure out some set of bar properties for new comp:
            IReadOnlyList<IRebarSectionComponent>[] componentLists = new IReadOnlyList<IRebarSectionComponent>[] { rebarComponents1, rebarComponents2 };
            double[] totalDevAsForComponent = new double[] { 0.0, 0.0 };
            double[] totalRawAsForComponent = new double[] { 0.0, 0.0 };
            // maxBarTypeIndex ends as the highest index in the spec's bar type table that matches
            // the bar type of any component. Components with no match leave it unchanged, so it
            // stays 0 if none match.
            int maxBarTypeIndex = 0;
            // It starts at 1, so at least one layer is requested even when no layers are found. It
            // ends as the larger layer count of the two lists, and is later capped at the spec's
            // MaxNumLayers.
            int maxLayerIndex = 1;
            for (int listIndex = 0; listIndex < componentLists.Length; listIndex++)
            {
                List<IPoint2D> pointsForLayerProcessing = new List<IPoint2D>();
                foreach (IRebarSectionComponent component in componentLists[listIndex])
                {
                    if (!rebarDesignSpec.Equals(component.DesignSpec)) { throw new Exception("cannot combine rebar section components with different rebar design specs"); }
                    totalDevAsForComponent[listIndex] += component.AsDevTension;
                    totalRawAsForComponent[listIndex] += component.AsRaw;
                    IIndividualRebarSection newComponentRebarType = component.RebarType;
                    for (int barTypeIndex = 0; barTypeIndex < rebarDesignSpec.BarTypeCount; barTypeIndex++)
                    {
                        if (rebarDesignSpec.BarType(barTypeIndex).IsEquivalent(newComponentRebarType))
                        {
                            maxBarTypeIndex = Math.Max(maxBarTypeIndex, barTypeIndex);
                            break;
                        }
                    }
                    // Both ends of every component feed the layer grouping, so a component whose
                    // ends sit at different distances from the spec curve can count as two layers.
                    pointsForLayerProcessing.Add(component.ReinforcedGeometric.StartPoint);
                    pointsForLayerProcessing.Add(component.ReinforcedGeometric.EndPoint);
                }
                List<int> layerIndexes;
                int numLayers;
                CalcLayerInfo(pointsForLayerProcessing, rebarDesignSpec, out layerIndexes, out numLayers);
                maxLayerIndex = Math.Max(maxLayerIndex, numLayers);
            }
            // A side with zero developed and zero raw area adds nothing, so the other list is
            // returned unchanged. The comparison against zero is exact.
            if ((totalDevAsForComponent[0] == 0 && totalRawAsForComponent[0] == 0)) { return rebarComponents2; }
            if ((totalDevAsForComponent[1] == 0 && totalRawAsForComponent[1] == 0)) { return rebarComponents1; }


            ICurve2D curve = rebarDesignSpec.ReinforcedGeometric;
            List<double> splitRatios = new List<double>(4);

            //figure out the split values:
            for (int listIndex = 0; listIndex < 2; listIndex++)
            {
                foreach (IRebarSectionComponent component in new List<IReadOnlyList<IRebarSectionComponent>>() { rebarComponents1, rebarComponents2 }[listIndex])
                {
                    double startRatio;
                    double endRatio;
                    CalculateRatios(curve, component.ReinforcedGeometric, out startRatio, out endRatio);
                    splitRatios.Add(startRatio);
                    splitRatios.Add(endRatio);
                    // A start ratio above the end ratio means the component runs across the seam
                    // of a closed spec curve (see CalculateRatios). Adding 0 and 1 makes the
                    // regions split at the seam as well, so the wrapped part gets regions on both
                    // sides of it.
                    if (startRatio > endRatio)
                    {
                        splitRatios.Add(0);
                        splitRatios.Add(1);
                    }
                }
            }

            //get distinct split values ordered by value and with consideration given to bar diameter:
            splitRatios.Sort();
            splitRatios = splitRatios.Distinct().ToList();
            // Snap tolerance as a fraction of the spec curve: half of 1.05 times the diameter of
            // the bar type at maxBarTypeIndex. Example: a diameter of 20 on a curve of length 1000
            // gives 20 × 1.05 / 2 / 1000 = 0.0105.
            double halfBarDiameterRatio = (rebarDesignSpec.BarType(maxBarTypeIndex).Diameter * 1.05) / 2 / curve.Length();
            SimplifyRegionSplits(splitRatios, halfBarDiameterRatio);

            //get the ratios (each of the component / curve length)
            List<double> regionSplitRatios = splitRatios;
            // Region k lies between split k and split k+1, so there is one region fewer than
            // splits. Every per-region list below is sized to that count.
            List<double> regionLengths = new List<double>(regionSplitRatios.Count - 1);
            List<double>[] regionAreasRaw = new List<double>[] { new List<double>(new double[regionSplitRatios.Count - 1]), new List<double>(new double[regionSplitRatios.Count - 1]) };
            List<double>[] regionAreasDev = new List<double>[] { new List<double>(new double[regionSplitRatios.Count - 1]), new List<double>(new double[regionSplitRatios.Count - 1]) };
            List<ICriteria>[] regionCriteriaRaw = new List<ICriteria>[] { new List<ICriteria>(regionSplitRatios.Count - 1), new List<ICriteria>(regionSplitRatios.Count - 1) };
            List<ICriteria>[] regionCriteriaDev = new List<ICriteria>[] { new List<ICriteria>(regionSplitRatios.Count - 1), new List<ICriteria>(regionSplitRatios.Count - 1) };
            for (int listIndex = 0; listIndex < 2; listIndex++)
            {
                for (int regionIndex = 0; regionIndex < regionSplitRatios.Count - 1; regionIndex++)
                {
                    regionCriteriaRaw[listIndex].Add(criteria);
                    regionCriteriaDev[listIndex].Add(criteria);
                    if (listIndex == 0)
                    {
                        // Each region's spacing limit starts unlimited and is lowered only by
                        // components that put area into it. Regions with no area keep positive
                        // infinity.
                        regionLengths.Add(double.PositiveInfinity);
                    }
                }
            }
            for (int listIndex = 0; listIndex < 2; listIndex++)
            {
                foreach (IRebarSectionComponent rebarSectionComponent in new List<IReadOnlyList<IRebarSectionComponent>>() { rebarComponents1, rebarComponents2 }[listIndex])
                {
                    ICurve2D compCurve = rebarSectionComponent.ReinforcedGeometric;
                    // The snap tolerance here is measured against this component's own length, not
                    // the spec curve's, because the fractions below are taken along the component.
                    double halfBarDiameterRatioToUse = rebarSectionComponent.RebarType.Diameter * 1.05 / 2 / compCurve.Length();
                    // The component counts as closed when its gap is within 0.1% of its own
                    // length.
                    double tol = compCurve.Length() * 0.001;
                    bool compCurveIsClosed = compCurve.IsClosed(0, tol);
                    List<double> comparisonRatios = new List<double>(splitRatios.Count);
                    for (int count = 0; count < splitRatios.Count; count++)
                    {
                        // Each split point on the spec curve is mapped to a fraction along this
                        // component. Unbounded fractions can fall below 0 or above 1 where the
                        // split lies outside the component.
                        double fraction = compCurve.FractionUnbounded(curve.PointAtFraction(splitRatios[count]));
                        // Only the first and last split are snapped. A first split within
                        // tolerance of 0 becomes 0, and on a closed component a first split near 1
                        // also becomes 0, so the component's own seam does not cut off a sliver of
                        // its area. The last split is snapped to 1 the same way.
                        if ((count == 0) && DoubleExtensions.ToleranceEquals(fraction, 0, halfBarDiameterRatioToUse))
                        {
                            fraction = 0;
                        }
                        if ((count == 0) && DoubleExtensions.ToleranceEquals(fraction, 1, halfBarDiameterRatioToUse) && compCurveIsClosed)
                        {
                            fraction = 0;
                        }
                        if ((count == splitRatios.Count - 1) && DoubleExtensions.ToleranceEquals(fraction, 1, halfBarDiameterRatioToUse))
                        {
                            fraction = 1;
                        }
                        if ((count == splitRatios.Count - 1) && DoubleExtensions.ToleranceEquals(fraction, 0, halfBarDiameterRatioToUse) && compCurveIsClosed)
                        {
                            fraction = 1;
                        }
                        comparisonRatios.Add(fraction);
                    }
                    // Components shorter than 1% of the spec curve are not split. Their whole area
                    // goes to the region that holds their midpoint, found as the last split at or
                    // below the midpoint fraction.
                    if (rebarSectionComponent.ReinforcedGeometric.Length() < rebarDesignSpec.ReinforcedGeometric.Length() / 100)
                    {
                        double specRatio = rebarDesignSpec.ReinforcedGeometric.FractionBounded(compCurve.PointAtFraction(0.5));
                        int index = splitRatios.FindLastIndex(
                            new Predicate<double>(x => specRatio >= x));
                        regionAreasRaw[listIndex][index] += rebarSectionComponent.AsRaw;
                        regionAreasDev[listIndex][index] += rebarSectionComponent.AsDevTension;
                    }
                    else
                    {
                        for (int index = 0; index < comparisonRatios.Count - 1; index++)
                        {
                            double ratio1 = comparisonRatios[index];
                            double ratio2 = comparisonRatios[index + 1];
                            // A region overlaps the component only if it starts before the
                            // component's end and ends after its start. Other regions get nothing
                            // from this component.
                            if ((ratio1 < 1) && (ratio2 > 0))
                            {
                                //find area of curve here and do math:
                                double areaWithinRegionRaw = 0;
                                double areaWithinRegionDev = 0;
                                // When the fractions do not increase and the spec curve is closed,
                                // the region crosses the component's seam. Its area is then taken
                                // in two parts, from ratio1 to 1 and from 0 to ratio2.
                                if ((ratio1 >= ratio2) && curve.IsClosed(0.001, 0))
                                {
                                    areaWithinRegionRaw += rebarSectionComponent.AsWithinRegion(ratio1, 1, DevelopmentType.Raw);
                                    areaWithinRegionDev += rebarSectionComponent.AsWithinRegion(ratio1, 1, DevelopmentType.Tension);
                                    areaWithinRegionRaw += rebarSectionComponent.AsWithinRegion(0, ratio2, DevelopmentType.Raw);
                                    areaWithinRegionDev += rebarSectionComponent.AsWithinRegion(0, ratio2, DevelopmentType.Tension);
                                }
                                else
                                {
                                    areaWithinRegionRaw = rebarSectionComponent.AsWithinRegion(ratio1, ratio2, DevelopmentType.Raw);
                                    areaWithinRegionDev = rebarSectionComponent.AsWithinRegion(ratio1, ratio2, DevelopmentType.Tension);
                                }
                                // The spacing limit and the criteria are taken from a component
                                // only where it actually adds area. A later component with area in
                                // the same region replaces the criteria of an earlier one from the
                                // same list.
                                if (areaWithinRegionRaw > 0)
                                {
                                    regionLengths[index] = Math.Min(regionLengths[index], rebarSectionComponent.MaxAllowableSpacing);
                                    regionCriteriaRaw[listIndex][index] = rebarSectionComponent.CriteriaRaw;
                                }
                                if (areaWithinRegionDev > 0)
                                {
                                    regionLengths[index] = Math.Min(regionLengths[index], rebarSectionComponent.MaxAllowableSpacing);
                                    regionCriteriaDev[listIndex][index] = rebarSectionComponent.CriteriaDevTension;
                                }
                                regionAreasRaw[listIndex][index] += areaWithinRegionRaw;
                                regionAreasDev[listIndex][index] += areaWithinRegionDev;
                            }
                        }
                    }
                }
            }

            //create new regions values:
            List<double> mergedAsRaw = new List<double>(new double[regionSplitRatios.Count - 1]);
            List<double> mergedAsDev = new List<double>(new double[regionSplitRatios.Count - 1]);
            List<ICriteria> mergedCriteriaRaw = new List<ICriteria>(regionSplitRatios.Count - 1);
            List<ICriteria> mergedCriteriaDev = new List<ICriteria>(regionSplitRatios.Count - 1);
            for (int count = 0; count < regionSplitRatios.Count - 1; count++)
            {
                mergedCriteriaRaw.Add(criteria);
                mergedCriteriaDev.Add(criteria);
            }
            for (int listIndex = 0; listIndex < 2; listIndex++)
            {
                for (int regionIndex = 0; regionIndex < regionSplitRatios.Count - 1; regionIndex++)
                {
                    // An envelope keeps, per region, the larger of the two lists' areas and that
                    // list's criteria. On a tie the first list wins because the comparison is
                    // strict. Raw and developed area are enveloped separately, so in one region
                    // they can come from different lists.
                    if (combinationType == RebarCombinationType.Incorporation)
                    {
                        if (regionAreasDev[listIndex][regionIndex] > mergedAsDev[regionIndex])
                        {
                            mergedAsDev[regionIndex] = regionAreasDev[listIndex][regionIndex];
                            mergedCriteriaDev[regionIndex] = regionCriteriaDev[listIndex][regionIndex];
                        }
                        if (regionAreasRaw[listIndex][regionIndex] > mergedAsRaw[regionIndex])
                        {
                            mergedAsRaw[regionIndex] = regionAreasRaw[listIndex][regionIndex];
                            mergedCriteriaRaw[regionIndex] = regionCriteriaRaw[listIndex][regionIndex];
                        }
                    }
                    else //RebarCombinationType.AdditionWithMerging
                    {
                        // Addition sums both lists per region. The criteria comes from the second
                        // list when that list has area in the region, otherwise from the first;
                        // both passes of the outer loop make the same choice.
                        mergedAsRaw[regionIndex] += regionAreasRaw[listIndex][regionIndex];
                        mergedAsDev[regionIndex] += regionAreasDev[listIndex][regionIndex];
                        ICriteria newDevCriteria = (regionAreasDev[1][regionIndex] > 0) ? regionCriteriaDev[1][regionIndex] : regionCriteriaDev[0][regionIndex];
                        ICriteria newRawCriteria = (regionAreasRaw[1][regionIndex] > 0) ? regionCriteriaRaw[1][regionIndex] : regionCriteriaRaw[0][regionIndex];
                        mergedCriteriaDev[regionIndex] = newDevCriteria;
                        mergedCriteriaRaw[regionIndex] = newRawCriteria;
                    }
                }
            }

            //create new components:
            maxLayerIndex = Math.Min(maxLayerIndex, rebarDesignSpec.MaxNumLayers);
            // Passes the last bar type index and the spec's layer maximum, followed by the bar
            // type index and layer count found above.
            TempRebarDesignSpecData rebarSpecData = rebarComponents1[0].NewRebarDesignSpecData(rebarDesignSpec.BarTypeCount - 1, rebarDesignSpec.MaxNumLayers, maxBarTypeIndex, maxLayerIndex);
            List<IRebarSectionComponent> newComponentSections = rebarDesignSpec.CreateRebarSectionComponent(mergedAsDev, mergedCriteriaDev, mergedAsRaw, mergedCriteriaRaw, regionSplitRatios, regionLengths, rebarSpecData);

            //make sure nobody is losing area from this process:
            double totalDevAs = 0;
            double totalRawAs = 0;
            foreach (IRebarSectionComponent component in newComponentSections)
            {
                totalDevAs += component.AsDevTension;
                totalRawAs += component.AsRaw;
            }
            double absoluteTolerance = 0.001;//value is arbitrary
            if (combinationType == RebarCombinationType.Incorporation)
            {
                if (!totalDevAs.ToleranceGreaterThanOrEqualTo(totalDevAsForComponent[0], absoluteTolerance) || !totalDevAs.ToleranceGreaterThanOrEqualTo(totalDevAsForComponent[1], absoluteTolerance) || !totalRawAs.ToleranceGreaterThanOrEqualTo(totalRawAsForComponent[0], absoluteTolerance) || !totalRawAs.ToleranceGreaterThanOrEqualTo(totalRawAsForComponent[1], absoluteTolerance))
                {
                    throw new Exception("Rebar Section Component Incorporation Error");
                }
            }
            else //(combinationType == RebarCombinationType.AdditionWithMerging)
            {
                if (!totalDevAs.ToleranceGreaterThanOrEqualTo(totalDevAsForComponent[0] + totalDevAsForComponent[1], absoluteTolerance) || !totalRawAs.ToleranceGreaterThanOrEqualTo(totalRawAsForComponent[0] + totalRawAsForComponent[1], absoluteTolerance) )
                {
                    throw new Exception("Rebar Section Component Addition Error");
                }
            }

            return newComponentSections;
        }

        private static void SimplifyRegionSplits(List<double> regionSplitRatios, double halfBarDiameterRatio)
        {
            // Needs a non-empty, ascending list. A first split within halfBarDiameterRatio of 0
            // becomes exactly 0, and later splits that close to 0 are removed. Because the list is
            // sorted, the scan stops at the first value past the tolerance.
            if (DoubleExtensions.ToleranceEquals(regionSplitRatios[0], 0, halfBarDiameterRatio))
            {
                regionSplitRatios[0] = 0;
                for (int index = 1; index < regionSplitRatios.Count; index++)
                {
                    if (regionSplitRatios[index] > halfBarDiameterRatio)
                    {
                        break;//too big now
                    }
                    else if (DoubleExtensions.ToleranceEquals(regionSplitRatios[index], 0, halfBarDiameterRatio))
                    {
                        regionSplitRatios.RemoveAt(index);
                        // Steps back after RemoveAt so that the element shifted into this index is
                        // checked too.
                        index--;
                    }
                }//for each regionSplitRatio
            }//if close to 0, make split 0

            // The same rule applies at the top end: the last split near 1 becomes exactly 1, and
            // other splits that close to 1 are removed. Walking downward, RemoveAt does not shift
            // the elements still to be visited. Example: splits 0.004, 0.3, 0.995, 1 with a
            // tolerance of 0.0105 become 0, 0.3, 1.
            if (DoubleExtensions.ToleranceEquals(regionSplitRatios[regionSplitRatios.Count - 1], 1.0, halfBarDiameterRatio))
            {
                regionSplitRatios[regionSplitRatios.Count - 1] = 1.0;
                for (int index = regionSplitRatios.Count - 2; index >= 0; index--)
                {
                    if (regionSplitRatios[index] < 1.0 - halfBarDiameterRatio)
                    {
                        break;//too small now
                    }
                    else if (DoubleExtensions.ToleranceEquals(regionSplitRatios[index], 1.0, halfBarDiameterRatio))
                    {
                        regionSplitRatios.RemoveAt(index);
                    }
                }//for each regionSplitRatio
            }//if close to 1, make split 1
        }

        /// <summary>
        /// Returns the start and end ratios for curves within the rebarDesignSpec curve.  If the curves like between the start and end,
        /// ratios a re returned such that startRatio is less than outRatio.  If the curves like outside the the start and end points,
        /// outRatio will be bigger than startRatio.  
        /// </summary>
        /// <param name="curve1">Curve on which the ratios are measured.</param>
        /// <param name="curve2">Curve whose start and end points are located on curve1.</param>
        /// <param name="startRatio">Output ratio of the start point.</param>
        /// <param name="endRatio">Output ratio of the end point.</param>
        protected static void CalculateRatios(ICurve2D curve1, ICurve2D curve2, out double startRatio, out double endRatio)
        {
            // Closedness is judged with a gap tolerance of 0.1% of the longer of the two curves.
            double tol = Math.Max(curve1.Length(), curve2.Length()) * 0.001;
            if (curve1.IsClosed(0, tol))
            {
                if (curve2.IsClosed(0, tol))
                {
                    // A closed curve2 on a closed curve1 covers the whole range.
                    startRatio = 0;
                    endRatio = 1;
                }
                else
                {
                    // On a closed curve1 the projections are bounded. If the two curves wind in
                    // opposite directions, the ratios are swapped so that they follow curve1's
                    // direction. A start above the end then means curve2 crosses curve1's seam.
                    startRatio = curve1.FractionBounded(curve1.ClosestPointBounded(curve2.StartPoint));
                    endRatio = curve1.FractionBounded(curve1.ClosestPointBounded(curve2.EndPoint));
                    if ((curve1.IsCcw() && !curve2.IsCcw()) || (!curve1.IsCcw() && curve2.IsCcw()))
                    {
                        double temp = startRatio;
                        startRatio = endRatio;
                        endRatio = temp;
                    }
                }
            }
            else
            {
                // On an open curve1 the ratios always come back in ascending order, so only a
                // closed curve1 can yield startRatio > endRatio.
                startRatio = curve1.FractionBounded(curve1.ClosestPointUnbounded(curve2.StartPoint));
                endRatio = curve1.FractionBounded(curve1.ClosestPointUnbounded(curve2.EndPoint));
                if (startRatio > endRatio)
                {
                    double temp = startRatio;
                    startRatio = endRatio;
                    endRatio = temp;
                }
            }
        }

        /// <summary>
        /// This method combines transverse rebar by finding the maximum value for each type, and then takes the
        /// maximum ShearMaxSpacing for each type.  AsvDensity for open stirrups is determined as the max of open stirrups in the
        /// two rebar sections OR the sum of the closed stirrups and open stirrups in the two rebar sections, whatever is bigger.
        /// </summary>
        /// <param name="rebarSection1">Rebar section to combine</param>
        /// <param name="rebarSection2">Rebar section to combine</param>
        /// <param name="combinationType">Indicates how the rebar should be combined.  
        /// Under normal circumstances, you should specify RebarCombinationType.OverallEffectForController.
        /// Special cases may require specification of the other options, which will combine all longitudinal rebar
        /// component, resulting in a new cross section.. </param>
        /// <returns>Rebar section with no longitudinal rebar and incorporated transverse rebar.</returns>
        protected static IRebarSection CombineTransverseRebar(IRebarSection rebarSection1, IRebarSection rebarSection2, RebarCombinationType combinationType)
        {
            // A null section, or one lacking either transverse material, contributes nothing. The
            // other section is returned as is, without the equivalence checks below.
            if (rebarSection1 == null) { return rebarSection2; }
            if (rebarSection2 == null) { return rebarSection1; }
            if (rebarSection1.TransverseRebarMaterialX == null || rebarSection1.TransverseRebarMaterialY == null) { return rebarSection2; }
            if (rebarSection2.TransverseRebarMaterialX == null || rebarSection2.TransverseRebarMaterialY == null) { return rebarSection1; }
            // The smaller spec spacing limit governs the combined section. Positive infinity (no
            // limit) survives only when both sides have it.
            double newShearMaxSpacingX = Math.Min(rebarSection1.ShearMaxSpacingX, rebarSection2.ShearMaxSpacingX);
            double newShearMaxSpacingY = Math.Min(rebarSection1.ShearMaxSpacingY, rebarSection2.ShearMaxSpacingY);

            // Materials must be equivalent in each direction, and the result takes section 1's
            // materials.
            if (!rebarSection1.TransverseRebarMaterialX.IsEquivalent(rebarSection2.TransverseRebarMaterialX)) { throw new Exception("cannot combine rebar sections with different transverse rebar types (x-direction)"); }
            if (!rebarSection1.TransverseRebarMaterialY.IsEquivalent(rebarSection2.TransverseRebarMaterialY)) { throw new Exception("cannot combine rebar sections with different transverse rebar types (y-direction)"); }
            List<int> newAsvTypes = new List<int>();
            List<double> newAsvDensities = new List<double>();
            List<int> newAsvTypesY = new List<int>();
            List<double> newAsvDensitiesY = new List<double>();


            if (combinationType == RebarCombinationType.Incorporation) //EnvelopeOfIndividualAs RebarCombinationType
            {
                //the approach here is to incorporate closed over open so we can determine a new open without duplicating closed.
                bool axisY = true;
                // For an envelope, Open and Closed are settled together by
                // CalculateIncorporatedOpenAndClosedTransverseBarRequirements. Their results are
                // added only when positive, Closed first and then Open.
                CalculateIncorporatedOpenAndClosedTransverseBarRequirements(rebarSection1, rebarSection2, axisY, out double incorporatedClosedStirrupDensity, out double incorporatedOpenStirrupDensityY);
                if (incorporatedClosedStirrupDensity > 0)
                {
                    newAsvDensitiesY.Add(incorporatedClosedStirrupDensity);
                    newAsvTypesY.Add((int)TransverseRebarType.Closed);
                }
                if (incorporatedOpenStirrupDensityY > 0)
                {
                    newAsvDensitiesY.Add(incorporatedOpenStirrupDensityY);
                    newAsvTypesY.Add((int)TransverseRebarType.Open);
                }
                //then repeat for X:
                axisY = false;
                CalculateIncorporatedOpenAndClosedTransverseBarRequirements(rebarSection1, rebarSection2, axisY, out double incorporatedClosedStirrupDensityX, out double incorporatedOpenStirrupDensityX);
                if (incorporatedClosedStirrupDensityX > 0)
                {
                    newAsvDensities.Add(incorporatedClosedStirrupDensityX);
                    newAsvTypes.Add((int)TransverseRebarType.Closed);
                }
                if (incorporatedOpenStirrupDensityX > 0)
                {
                    newAsvDensities.Add(incorporatedOpenStirrupDensityX);
                    newAsvTypes.Add((int)TransverseRebarType.Open);
                }
            }
            // The remaining types are enveloped by maximum, or summed for AdditionWithMerging;
            // under AdditionWithMerging Open and Closed are summed here too. A type missing from a
            // section counts as 0.
            foreach (TransverseRebarType type in Enum.GetValues(typeof(TransverseRebarType)))
            {
                if (combinationType == RebarCombinationType.Incorporation && (type.Equals(TransverseRebarType.Closed) || type.Equals(TransverseRebarType.Open)))
                {
                    continue; //done with open/closed above.
                }
                int index1_x = rebarSection1.IndexOfBarTypeX(type);
                int index1_y = rebarSection1.IndexOfBarTypeY(type);
                int index2_x = rebarSection2.IndexOfBarTypeX(type);
                int index2_y = rebarSection2.IndexOfBarTypeY(type);
                double densityX1 = index1_x < 0 ? 0 : rebarSection1.AsvDensityX[index1_x];
                double densityX2 = index2_x < 0 ? 0 : rebarSection2.AsvDensityX[index2_x];
                double densityY1 = index1_y < 0 ? 0 : rebarSection1.AsvDensityY[index1_y];
                double densityY2 = index2_y < 0 ? 0 : rebarSection2.AsvDensityY[index2_y];
                double newAsvStirrupDensityX = 0;
                double newAsvStirrupDensityY = 0;
                if (combinationType == RebarCombinationType.Incorporation)//EnvelopeOfIndividualAs
                {
                    newAsvStirrupDensityX = Math.Max(densityX1, densityX2);
                    newAsvStirrupDensityY = Math.Max(densityY1, densityY2);
                }
                else if (combinationType == RebarCombinationType.AdditionWithMerging)//AdditionWithMerging
                {
                    newAsvStirrupDensityX = densityX1 + densityX2;
                    newAsvStirrupDensityY = densityY1 + densityY2;
                }

                // Only positive densities get an entry, so the type and density lists stay the
                // same length and never hold zero entries.
                if (newAsvStirrupDensityX > 0)
                {
                    newAsvDensities.Add(newAsvStirrupDensityX);
                    newAsvTypes.Add((int)type);
                }
                if (newAsvStirrupDensityY > 0)
                {
                    newAsvDensitiesY.Add(newAsvStirrupDensityY);
                    newAsvTypesY.Add((int)type);
                }
            }
            // The returned section has no longitudinal bars. Section 1 is cast to RebarSection, so
            // it must derive from this class.
            return ((RebarSection)rebarSection1).NewRebarSection(new List<IRebarSectionComponent>(), rebarSection1.TransverseRebarMaterialX, rebarSection1.TransverseRebarMaterialY, newAsvDensities, newAsvDensitiesY, newShearMaxSpacingX, newShearMaxSpacingY, newAsvTypes, newAsvTypesY);
        }

        /// <summary>
        /// Called to get new incorporated stirrup density.  Logically, you can't have open stirrups that have the same area as closed,
        /// so this functionality goes by the principle (for each direction):
        /// 1) find maximum closed stirrup as incorporated value
        /// 2) find maximum of (sum of all open stirrups in each section) or (sum of all closed stirrups in each section)
        /// 3) subtract incorporated closed stirrup value from maximum from step 2 
        /// </summary>
        /// <param name="rebarSection1">Section to incorporate.</param>
        /// <param name="rebarSection2">Second section to incorporate.</param>
        /// <param name="axisY">Indicates axis to search for existing type.</param>
        /// <param name="incorporatedClosedDensity">Output closed density, in length length2/length, after principle described.</param>
        /// <param name="incorporatedOpenDensity">Output open density, in length length2/length, after principle described.</param>
        protected static void CalculateIncorporatedOpenAndClosedTransverseBarRequirements(IRebarSection rebarSection1, IRebarSection rebarSection2, bool axisY, out double incorporatedClosedDensity, out double incorporatedOpenDensity)
        {
            // For each section, adds its closed and open densities in the chosen direction; the
            // larger of the two section totals is the overall need. The closed result is the
            // largest single closed density in either section, and open takes the rest. Example:
            // section 1 has closed 2 and open 1, section 2 has closed 1 and open 3. The totals are
            // 3 and 4, closed is 2, and open is 4 − 2 = 2. Other types are ignored here.
            incorporatedClosedDensity = 0;
            incorporatedOpenDensity = 0;
            double sumDensitiesOpenSection1 = 0;
            double sumDensitiesOpenSection2 = 0;
            int loopMax = axisY ? rebarSection1.TransverseBarTypeY.Count() : rebarSection1.TransverseBarTypeX.Count();
            for (int index = 0; index < loopMax; index++)
            {
                TransverseRebarType transverseType = axisY ? rebarSection1.TransverseBarTypeY[index] : rebarSection1.TransverseBarTypeX[index];
                double density = axisY ? rebarSection1.AsvDensityY[index] : rebarSection1.AsvDensityX[index];
                if (transverseType.Equals(TransverseRebarType.Closed))
                {
                    incorporatedClosedDensity = Math.Max(incorporatedClosedDensity, density);
                    sumDensitiesOpenSection1 += density;
                }
                if (transverseType.Equals(TransverseRebarType.Open))
                {
                    sumDensitiesOpenSection1 += density;
                }
            }
            loopMax = axisY ? rebarSection2.TransverseBarTypeY.Count() : rebarSection2.TransverseBarTypeX.Count();
            for (int index = 0; index < loopMax; index++)
            {
                TransverseRebarType transverseType = axisY ? rebarSection2.TransverseBarTypeY[index] : rebarSection2.TransverseBarTypeX[index];
                double density = axisY ? rebarSection2.AsvDensityY[index] : rebarSection2.AsvDensityX[index];
                if (transverseType.Equals(TransverseRebarType.Closed))
                {
                    incorporatedClosedDensity = Math.Max(incorporatedClosedDensity, density);
                    sumDensitiesOpenSection2 += density;
                }
                if (transverseType.Equals(TransverseRebarType.Open))
                {
                    sumDensitiesOpenSection2 += density;
                }
            }
            double maximumDensityAllStirrups = Math.Max(sumDensitiesOpenSection1, sumDensitiesOpenSection2);
            // Closed plus open equals the larger section total. With non-negative densities the
            // open part is never below zero, because the largest closed density is part of its own
            // section's sum.
            incorporatedOpenDensity = maximumDensityAllStirrups - incorporatedClosedDensity;
        }

        /// <summary>
        /// For the provided RebarSectionComponent, the minimum distance between the arcs defining the the rebar of rebarComponent, and all other rebar
        /// components sharing the same barposition (as defined by the minimum distance between some set x to some set y, where x
        /// represents the component and y represents the other components).
        /// </summary>
        /// <param name="rebarComponent">IRebarSectionComponent to calculate for.</param>
        /// <param name="minPerpendicularDistance">Output minimum distance to the perimeter a row or face defined as cross-section width for clustered bars.</param>
        /// <param name="minParallelDistance">Output minimum distance between sets of clustered bars in the direction of definition.</param>
        public void CalcMinDistancesToOtherComponentsOfTheSameBarPosition(RebarSectionComponent rebarComponent, out double minPerpendicularDistance, out double minParallelDistance)
        {
            // Perpendicular distance starts unlimited. Parallel distance starts at the component's
            // own minimum center spacing and can only shrink from there.
            minPerpendicularDistance = double.PositiveInfinity;
            minParallelDistance = rebarComponent.MinCenterSpacing();
            BarPosition barPosition = rebarComponent.BarPosition;

            List<IRebarSectionComponent> comparisonComponentsFirst = RebarAtPosition(barPosition);
            IReadOnlyList<IPoint2D> locations = rebarComponent.BarLocations();
            foreach (IRebarSectionComponent comparisonComponent in comparisonComponentsFirst)
            {
                if (comparisonComponent.Equals(rebarComponent))
                {
                    continue; //do not compare to itself
                }
                if (comparisonComponent.ReinforcedPortion == null)
                {
                    continue; //no area set on this component, screws up calculation below.  ignore
                }
                foreach (IPoint2D point in locations)
                {
                    IPoint2D closestPoint;
                    // A reinforced portion of the same runtime type as the bar point is taken as a
                    // single point. Anything else is treated as a curve, and its nearest point to
                    // the bar is used.
                    if (comparisonComponent.ReinforcedPortion.GetType().Equals(point.GetType()))
                    {
                        closestPoint = (IPoint2D)comparisonComponent.ReinforcedPortion;
                    }
                    else
                    {
                        closestPoint = ((ICurve2D)comparisonComponent.ReinforcedPortion).ClosestPointBounded(point);
                    }

                    double distance = closestPoint.Distance(point);
                    IVector2D vector = Create.Vector2D(point, closestPoint);

                    // Coincident points give no direction, so they are skipped.
                    if (distance != 0)
                    {
                        ICurve2D comparisonCurve = rebarComponent.ReinforcedGeometric;
                        double fraction = comparisonCurve.FractionBounded(point);
                        // This component's local direction is sampled 0.02 of its length on either
                        // side of the bar. A dot product magnitude above 0.98 with the offset
                        // vector counts as parallel; anything else counts as perpendicular.
                        IPoint2D checkPoint1 = comparisonCurve.PointAtFraction(fraction - 0.02);
                        IPoint2D checkPoint2 = comparisonCurve.PointAtFraction(fraction + 0.02);
                        IVector2D comparisonVector = Create.Vector2D(checkPoint1, checkPoint2);
                        if (Math.Abs(comparisonVector.DotProduct(vector)) > 0.98) //parallel to comparison component
                        { minParallelDistance = Math.Min(minParallelDistance, distance); }
                        else //perpendicular direction:
                        { minPerpendicularDistance = Math.Min(minPerpendicularDistance, distance); }
                    }
                }
            }
        }

        #endregion class members

        /// <summary>
        /// Computes an area density of the stirrups (aka Asv), but only considers stirrups whose type is in the input list.
        /// </summary>
        /// <param name="transverseRebarTypesToConsider">Transverse rebar types to consider.</param>
        /// <param name="axisY">If true, calculates provided transverse reinforcement density Y, otherwise, calculates densityX.</param>
        /// <returns>Stirrup area density, (AsvDensityX = (Asv @ x)/(spacing along X)).</returns>
        public virtual double ProvidedTransverseReinforcementDensity(bool axisY, IEnumerable<int> transverseRebarTypesToConsider)
        {
            // Sums the densities of the requested types found for the chosen axis. Types that are
            // not present add nothing, so an empty request returns 0.
            double providedTransverseReinforcementDensity = 0;
            List<int> transverseTypesList = axisY ? m_transverseTypeY.ToList<int>() : m_transverseTypeX.ToList<int>();
            IReadOnlyList<double> asvDensity = axisY ? AsvDensityY : AsvDensityX;
            for (int index = 0; index < transverseRebarTypesToConsider.Count(); index++)
            {
                int transverseType = transverseRebarTypesToConsider.ElementAt(index);
                int stirrupDataIndex = transverseTypesList.IndexOf(transverseType);
                if (stirrupDataIndex >= 0)
                {
                    providedTransverseReinforcementDensity = providedTransverseReinforcementDensity + asvDensity[stirrupDataIndex];
                }
            }
            return providedTransverseReinforcementDensity;
        }

        /// <summary>
        /// Computes an area density of the stirrups (aka Asv).
        /// </summary>
        /// <param name="axisY">Indicates x for false, y for true (They can be different so which one is needed)</param>
        /// <param name="openStirrupDensity">Returns Asv for open ties sum (sum of open ties not closed multiplied by number of legs.</param>
        /// <param name="closedStirrupDensity">Returns Asv for closed ties sum (sum of area of closed ties sections multiplied by number legs).</param>
        public void ProvidedTransverseReinforcementDensity(bool axisY, out double openStirrupDensity, out double closedStirrupDensity)
        {
            // Types whose ordinal is at or above Closed count as closed; all lower ones count as
            // open.
            double openDevAsvDensityForX = 0;
            double closedDevAsvDensityForX = 0;

            IReadOnlyList<int> localTransverseTypeList = axisY ? m_transverseTypeY : m_transverseTypeX;
            IReadOnlyList<double> localAsvDensityList = axisY ? AsvDensityY : AsvDensityX;

            for (int index = 0; index < localTransverseTypeList.Count; index++)
            {
                if (localTransverseTypeList[index] >= (int)TransverseRebarType.Closed)
                {
                    closedDevAsvDensityForX += localAsvDensityList[index];
                }
                else
                {
                    openDevAsvDensityForX += localAsvDensityList[index];
                }
            }
            openStirrupDensity = openDevAsvDensityForX;
            closedStirrupDensity = closedDevAsvDensityForX;
        }

        /// <summary>
        /// Computes an area density of the stirrups (aka Asv).
        /// </summary>
        /// <param name="axisY">Indicates x for false, y for true (They can be different so which one is needed)</param>
        /// <param name="fyUpperLimit">Upper limit applied to the transverse rebar Fy.</param>
        /// <param name="openStirrupDensityFy">Open stirrup density used to calculator Pn max.</param>
        /// <param name="closedStirrupDensityFy">Closed stirrup density used to calculator Pn max.</param>
        public void ProvidedTransverseReinforcementDensityFy(bool axisY, double fyUpperLimit, out double openStirrupDensityFy, out double closedStirrupDensityFy)
        {
            // Each density is multiplied by the transverse yield strength capped at fyUpperLimit,
            // that is density × min(Fy, limit). Example: density 0.5, Fy 500 and a limit of 420
            // give 210.
            double openDevAsvDensityForX = 0;
            double closedDevAsvDensityForX = 0;

            IReadOnlyList<TransverseRebarType> localTransverseTypeList = axisY ? TransverseBarTypeY : TransverseBarTypeX;
            IReadOnlyList<double> localAsvDensityList = axisY ? AsvDensityY : AsvDensityX;
            for (int index = 0; index < localTransverseTypeList.Count; index++)
            {
                double fy = axisY ? TransverseRebarMaterialY.Material.Fy : TransverseRebarMaterialX.Material.Fy;
                if ((int)localTransverseTypeList[index] >= (int)TransverseRebarType.Closed)
                {
                    closedDevAsvDensityForX += Math.Min(localAsvDensityList[index] * fy, localAsvDensityList[index] * fyUpperLimit);

                }
                else
                {
                    openDevAsvDensityForX += Math.Min(localAsvDensityList[index] * fy, localAsvDensityList[index] * fyUpperLimit);
                }
            }

            openStirrupDensityFy = openDevAsvDensityForX;
            closedStirrupDensityFy = closedDevAsvDensityForX;
        }



        #region IRebarSection members

        /// <summary>
        /// Create and return a rebar section.
        /// </summary>
        /// <param name="longitudinalRebar">Rebar components</param>
        /// <param name="transverseRebarMaterialX">transverse rebar material, x direction</param>
        /// <param name="transverseRebarMaterialY">transverse rebar material, y direction</param>
        /// <param name="AsvDensityX">Stirrup area density, x-direction (AsvDensityX = (Asv @ x)/(spacing in shear force direction))</param>
        /// <param name="AsvDensityY">Stirrup area density, y-direction (AsvDensityX = (Asv @ x)/(spacing in shear force direction))</param>
        /// <param name="shearMaxSpacingX">Design-spec controlled stirrup spacing, if required, otherwise double.PositiveInfinity.</param>
        /// <param name="shearMaxSpacingY">Design-spec controlled stirrup spacing, if required, otherwise double.PositiveInfinity.</param>
        /// <param name="transverseTypeX">Transverse rebar type x</param>
        /// <param name="transverseTypeY">Transverse rebar type y</param>
        public abstract IRebarSection NewRebarSection(List<IRebarSectionComponent> longitudinalRebar, IIndividualRebarSection transverseRebarMaterialX, IIndividualRebarSection transverseRebarMaterialY, IEnumerable<double> AsvDensityX, IEnumerable<double> AsvDensityY, double shearMaxSpacingX, double shearMaxSpacingY, IEnumerable<int> transverseTypeX, IEnumerable<int> transverseTypeY);

        /// <summary>
        /// Create and return a rebar section.
        /// </summary>
        /// <param name="longitudinalRebar">Rebar components.</param>
        public abstract IRebarSection NewRebarSection(List<IRebarSectionComponent> longitudinalRebar);

        /// <summary>
        /// Creates a new RebarSection by adding the rebar from otherRebar and returning the new IRebarSection
        /// </summary>
        /// <param name="otherRebar">Other rebar to combine.</param>
        public abstract IRebarSection WithOtherRebarAdded(IRebarSection otherRebar);

        /// <summary>
        /// Creates a new RebarSection by adding the rebar from otherRebar and returning the new IRebarSection, but do not
        /// incorporate anything between the two.  Intended to make testing SpColumn better when combining rebar.
        /// </summary>
        /// <param name="otherRebar">Other rebar to combine.</param>
        public abstract IRebarSection WithOtherRebarAddedNoMerge(IRebarSection otherRebar);

        /// <summary>
        /// Creates a new RebarSection by incorporating the rebar from otherRebar and returning the new IRebarSection
        /// </summary>
        /// <param name="otherRebar">Other rebar to combine.</param>
        public abstract IRebarSection WithOtherRebarIncorporated(IRebarSection otherRebar);

        /// <summary>
        /// Creates a new empty criteria.
        /// </summary>
        protected abstract ICriteria NewEmptyCriteria();

        /// <summary>
        /// Collection of longitudinal rebar components for the given section.  Never null.
        /// </summary>
        public IReadOnlyList<IRebarSectionComponent> LongitudinalBars
        {
            get { return m_longitudinalRebar; }
        }

        /// <summary>
        /// Returns rebar in the section by se-lecting all components whose
        /// DesignSpec is null, as determined by Equals(null.)
        /// </summary>
        public IReadOnlyList<IRebarSectionComponent> LongitudinalBarsForNullDesignSpec()
        {
            List<IRebarSectionComponent> rebars = new List<IRebarSectionComponent>(2);
            foreach (IRebarSectionComponent component in m_longitudinalRebar)
            {
                if (component.DesignSpec == null)
                {
                    rebars.Add(component);
                }
            }
            return rebars;
        }

        /// <summary>
        /// Returns rebar in the section by se-lecting all components whose
        /// DesignSpec is Equals() to designSpec.
        /// </summary>
        public IReadOnlyList<IRebarSectionComponent> LongitudinalBarsForDesignSpec(IRebarDesignSpec designSpec)
        {
            List<IRebarSectionComponent> rebars = new List<IRebarSectionComponent>(2);
            foreach (IRebarSectionComponent component in m_longitudinalRebar)
            {
                if ((component.DesignSpec != null) && (component.DesignSpec.Equals(designSpec)))
                {
                    rebars.Add(component);
                }
            }
            return rebars;
        }

        /// <summary>
        /// Return a scaled copy of this rebar section.  
        /// Scaling primarily refers to multiplying all rebar AS values by a common factor.  
        /// This is useful for checking consistency of results acros multiple approaches;
        /// for example, scaling all areas by 1.1, and loads as 1.0 should yield identical factors of safety for a linear problem.
        /// </summary>
        /// <param name="scaleFactor">Scale factor to scale material design properties.</param>
        /// <param name="addedCriteria">Criteria added to all rebar.</param>
        public IRebarSection Scaled(double scaleFactor, ICriteria addedCriteria)
        {
            // A null criteria is replaced by an empty one before it is added to each component.
            if (addedCriteria == null) { addedCriteria = NewEmptyCriteria(); }
            List<IRebarSectionComponent> componentList = new List<IRebarSectionComponent>();
            foreach (IRebarSectionComponent component in LongitudinalBars)
            {
                componentList.Add(component.Scaled(scaleFactor, addedCriteria));
            }
            // Densities are scaled, while spacing limits, materials and types are kept as they
            // are.
            List<double> AsvDensityList = new List<double>(m_AsvDensityX.Count);
            foreach (double AsvDensity in m_AsvDensityX)
            {
                AsvDensityList.Add(AsvDensity * scaleFactor);
            }
            List<double> AsvDensityListY = new List<double>(m_AsvDensityY.Count);
            foreach (double AsvDensityY in m_AsvDensityY)
            {
                AsvDensityListY.Add(AsvDensityY * scaleFactor);
            }
            return NewRebarSection(componentList, TransverseRebarMaterialX, TransverseRebarMaterialY, AsvDensityList, AsvDensityListY, ShearMaxSpacingX, ShearMaxSpacingY, m_transverseTypeX, m_transverseTypeY);
        }

        /// <summary>
        /// Use the Fy material value to normalize all of the rebar components.
        /// </summary>
        /// <returns></returns>
        public IRebarSection WithNormalizedAsRawAndClearedAsDev()
        {
            List<IRebarSectionComponent> newRebarSectionComponents = new List<IRebarSectionComponent>();
            foreach (IRebarSectionComponent rebarSectionComponent in LongitudinalBars)
            {
                newRebarSectionComponents.Add(rebarSectionComponent.WithNormalizedAsRawAndClearedAsDev());
            }
            return NewRebarSection(newRebarSectionComponents);
        }

        /// <summary>
        /// Use the Fy material value to normalize all of the rebar components.
        /// </summary>
        /// <returns></returns>
        public IRebarSection WithNormalizedAsRawAndFullDevelopment()
        {
            List<IRebarSectionComponent> newRebarSectionComponents = new List<IRebarSectionComponent>();
            foreach (IRebarSectionComponent rebarSectionComponent in LongitudinalBars)
            {
                newRebarSectionComponents.Add(rebarSectionComponent.WithNormalizedAsRawAndFullDevelopment());
            }
            return NewRebarSection(newRebarSectionComponents);
        }

        /// <summary>
        /// True if the section has any rebar, false otherwise.
        /// </summary>
        public bool HasRebar
        {
            get
            {
                return HasLongitudinalRebar || HasTransverseRebar;
            }
        }

        /// <summary>
        /// True if the rebar section has longitudinal rebar, false otherwise.
        /// </summary>
        public bool HasLongitudinalRebar
        {
            get
            {
                foreach (IRebarSectionComponent rebarSectionComponent in m_longitudinalRebar)
                {
                    // Only components with at least one bar location count; area alone is not
                    // enough.
                    if (rebarSectionComponent.BarLocations().Count > 0)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// True if the rebar section has transverse rebar, false otherwise.
        /// </summary>
        public bool HasTransverseRebar
        {
            get
            {
                if (TotalAsvDensityX > 0)
                {
                    return true;
                }
                if (TotalAsvDensityY > 0)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Transverse rebar material, x-direction.
        /// </summary>
        public IIndividualRebarSection TransverseRebarMaterialX
        {
            get { return m_transverseRebarMaterialX; }
        }

        /// <summary>
        /// Transverse rebar material, y-direction.
        /// </summary>
        public IIndividualRebarSection TransverseRebarMaterialY
        {
            get { return m_transverseRebarMaterialY; }
        }

        /// <summary>
        /// Stirrup area density X total.
        /// </summary>
        public double TotalAsvDensityX
        {
            get
            {
                double sum = 0;
                foreach (double densityValue in m_AsvDensityX)
                {
                    sum += densityValue;
                }
                return sum;
            }
        }
        /// <summary>
        /// Stirrup area density Y total.
        /// </summary>
        public double TotalAsvDensityY
        {
            get
            {
                double sum = 0;
                foreach (double densityValue in m_AsvDensityY)
                {
                    sum += densityValue;
                }
                return sum;
            }
        }
        /// <summary>
        /// Stirrup area density,  x-direction.
        /// </summary>
        public IReadOnlyList<double> AsvDensityX
        {
            get
            {
                return m_AsvDensityX;
            }
        }

        /// <summary>
        /// Stirrup area density,  y-direction.
        /// </summary>
        public IReadOnlyList<double> AsvDensityY
        {
            get
            {
                return m_AsvDensityY;
            }
        }

        /// <summary>
        /// Max Shear Spacing (if controlled by spec, in length), otherwise positive infinity.
        /// </summary>
        public double ShearMaxSpacingX
        {
            get { return m_shearMaxSpacingX; }
        }

        /// <summary>
        /// Max Shear Spacing (if controlled by spec, in length), otherwise positive infinity.
        /// </summary>
        public double ShearMaxSpacingY
        {
            get { return m_shearMaxSpacingY; }
        }

        /// <summary>
        /// Transverse Rebar Type x
        /// </summary>
        public IReadOnlyList<TransverseRebarType> TransverseBarTypeX
        {
            // Each get builds a new list, so changes to it never reach the section.
            get { return m_transverseTypeX.Cast<TransverseRebarType>().ToList(); }
        }

        /// <summary>
        /// Transverse Rebar Type y
        /// </summary>
        public IReadOnlyList<TransverseRebarType> TransverseBarTypeY
        {
            get { return m_transverseTypeY.Cast<TransverseRebarType>().ToList(); }
        }

        /// <summary>
        /// Returns index of given TransverseRebarType in localTransverseTypeList.
        /// </summary>
        /// <param name="type">Type to search.</param>
        /// <returns>Index if found, -1 if not found.</returns>
        public int IndexOfBarTypeX(TransverseRebarType type)
        {
            int itemAsInt = (int)type;
            return m_transverseTypeX.IndexOf(itemAsInt);
        }

        /// <summary>
        /// Returns index of given TransverseRebarType in localTransverseTypeList.
        /// </summary>
        /// <param name="type">Type to search.</param>
        /// <returns>Index if found, -1 if not found.</returns>
        public int IndexOfBarTypeY(TransverseRebarType type)
        {
            int itemAsInt = (int)type;
            return m_transverseTypeY.IndexOf(itemAsInt);
        }

        /// <summary>
        /// Make this rebar section permanent, removing any temporary data that has been added.
        /// </summary>
        public void FinishedDesigning(ICrossSectionDesignSpec designSpec, TempCrossSectionDesignSpecData designData)
        {
            // Walks backwards so that RemoveAt does not skip the next component. Components whose
            // raw and developed areas are both exactly zero are dropped after finishing.
            for (int index = m_longitudinalRebar.Count - 1; index >= 0; index--)
            {
                IRebarSectionComponent component = m_longitudinalRebar[index];
                if (component.IsDesignable)
                {
                    component.FinishedDesigning();
                }
                if ((component.AsDevTension == 0) && (component.AsRaw == 0))
                {
                    m_longitudinalRebar.RemoveAt(index);
                }
            }
            // The layout is rebuilt while designData still holds the reinforced ranges it reads;
            // clearing them first would lose those ranges.
            UpdateBarLayout(designSpec, designData);
            designData.ClearTemporaryReinforcedRanges();
        }

        /// <summary>
        /// Return true if the RebarSection is designable, false otherwise. 
        /// RebarSection is not designable if RebarSection.LongitudinalBars.Count == 0,
        /// or if it contains any IRebarSectionComponent that are not designable.
        /// </summary>
        public bool IsDesignable
        {
            get
            {
                int numRebarComponents = m_longitudinalRebar.Count;
                // A section with no longitudinal components is never designable.
                if (numRebarComponents == 0)
                {
                    return false;
                }
                for (int index = 0; index < numRebarComponents; index++)
                {
                    if (!m_longitudinalRebar[index].IsDesignable)
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        /// <summary>
        /// Produces a list of rebar matching position.
        /// </summary>
        /// <param name="barPosition">Position to get.</param>
        public List<IRebarSectionComponent> RebarAtPosition(BarPosition barPosition)
        {
            List<IRebarSectionComponent> rebarAtPosition = new List<IRebarSectionComponent>(2);
            foreach (IRebarSectionComponent component in m_longitudinalRebar)
            {
                if (component.BarPosition.Equals(barPosition))
                {
                    rebarAtPosition.Add(component);
                }
            }
            return rebarAtPosition;
        }

        /// <summary>
        /// Returns the proportion of length associated with the given design specs relative to the total of the combined group.
        /// This counts up the component lengths (using barposition==All). 
        /// </summary>
        /// <param name="designGroups">Design groups to include.</param>
        public List<double> GroupProportionByLength(List<int> designGroups)
        {
            // BarPosition.None matches every position. Example: group lengths 3 and 1 give
            // proportions 0.75 and 0.25. A zero total length throws.
            List<double> lengthAssociatedWithEachDesignGroup = new List<double>(new double[designGroups.Count]);
            for (int index = 0; index < designGroups.Count; index++)
            {
                List<IRebarSectionComponent> components = GetComponents(designGroups[index], BarPosition.None);
                foreach (IRebarSectionComponent component in components)
                {
                    lengthAssociatedWithEachDesignGroup[index] += component.ReinforcedGeometric.Length();
                }
            }
            double totalLenght = lengthAssociatedWithEachDesignGroup.Sum();
            if (totalLenght == 0)
            {
                throw new Exception("given design groups don't have components with any length in RebarSection.GroupProportionByLength");
            }
            List<double> proportions = new List<double>();
            for (int index = 0; index < designGroups.Count; index++)
            {
                proportions.Add(lengthAssociatedWithEachDesignGroup[index] / totalLenght);
            }
            return proportions;
        }

        /// <summary>
        /// Sets the AS on the design componnent as specified, in length^2.
        /// </summary>
        /// <param name="designGroup">Design spec ID.</param>
        /// <param name="componentAsList">List of AS values matching component by component.</param>
        /// <param name="development">Development indicates "Raw" or "Tension".</param>
        public void SetComponentAs(int designGroup, List<double> componentAsList, DevelopmentType development)
        {
            List<IRebarSectionComponent> components = GetComponents(designGroup, BarPosition.None);
            // Needs exactly one value per component of the group, in GetComponents order; a count
            // mismatch throws.
            if (components.Count != componentAsList.Count)
            {
                throw new ArgumentOutOfRangeException();
            }
            for (int index = 0; index < components.Count; index++)
            {
                components[index].SetAs(componentAsList[index], development);
            }
        }

        /// <summary>
        /// Sets the AS on the design componnent as specified, in length^2.
        /// </summary>
        /// <param name="designGroup">Design spec ID.</param>
        /// <param name="componentAs">Area to set for each design spec component.</param>
        /// <param name="development">Development indicates "Raw" or "Tension".</param>
        public void SetComponentAs(int designGroup, double componentAs, DevelopmentType development)
        {
            List<IRebarSectionComponent> components = GetComponents(designGroup, BarPosition.None);
            for (int index = 0; index < components.Count; index++)
            {
                components[index].SetAs(componentAs, development);
            }
        }

        /// <summary>
        /// Set the given barPosition to the given area and development, and update other components that share the same position and same design specification value,
        /// such that the the ratio of their area per (arc) distance to perpendicularDistanceToBarPosition, constructed as a vector.DotProduct(normalVectorToAxis)
        /// across the length of all components in the position divided by positionDistanceLimit is equal or greater than the area across all divided by the 
        /// overall perimeter of the section.  The intent here is to distribute area around the section such that the section is designed to for all rebar to count as it is
        /// distributed, but assuming it is tied the way it is designed.
        /// 
        /// This is to be used in cases where remaining area is zero, allowing the remaining area to be distributed, which is the case for 
        /// AASHTO and EuroCode requirements.
        /// </summary>
        /// <param name="barPosition">The bar position to set the area.</param>
        /// <param name="positionAs">The area to set for the given position.</param>
        /// <param name="development">Development indicates "Raw" or "Tension".</param>
        public void SetBarPositionAs(BarPosition barPosition, double positionAs, DevelopmentType development)
        {
            // Every component at the position must have a design spec, because its design group is
            // read.
            List<IRebarSectionComponent> componentsAtPosition = RebarAtPosition(barPosition);
            //get groups, length, set:
            double lengthAtPosition = 0;
            List<int> groups = new List<int>();
            foreach (IRebarSectionComponent component in componentsAtPosition)
            {
                groups.Add(component.DesignSpec.DesignGroup);
                lengthAtPosition += component.ReinforcedGeometric.Length();
            }
            groups = groups.Distinct().ToList();
            for (int groupIndex = 0; groupIndex < groups.Count(); groupIndex++)
            {
                int group = groups[groupIndex];
                List<IRebarSectionComponent> groupComponents = GetComponents(group, barPosition);
                // For each design group at the position, the value set is the largest share of
                // positionAs by length among that group's components at this position. It is
                // applied to every component of the group, at any position. Example: positionAs
                // 10, group A lengths 2 and 3, group B length 5; every A component gets 3 and
                // every B component gets 5.
                double maxAsFoundInRowDistribution = 0;
                foreach (IRebarSectionComponent groupComponent in groupComponents)
                {
                    double ratioOfRowLength = groupComponent.ReinforcedGeometric.Length() / lengthAtPosition;
                    maxAsFoundInRowDistribution = Math.Max(maxAsFoundInRowDistribution, positionAs * ratioOfRowLength);
                }//for each component
                SetComponentAs(group, maxAsFoundInRowDistribution, development);
            }//for each group above
        }

        /// <summary>
        /// Distributes the total AS for a given design group over its design specs and components in proportion to component length.
        /// </summary>
        /// <param name="designGroup">The design group to update.</param>
        /// <param name="totalAs">The total AS for the design group.</param>
        /// <param name="development">Development indicates "Raw" or "Tension".</param>
        public void SetGroupTotalAs(int designGroup, double totalAs, DevelopmentType development)
        {
            List<IRebarSectionComponent> components = GetComponents(designGroup, BarPosition.None);
            List<IRebarDesignSpec> distinctRebarDesignSpecs = new List<IRebarDesignSpec>();
            foreach (IRebarSectionComponent component in components)
            {
                distinctRebarDesignSpecs.Add(component.DesignSpec);
            }
            distinctRebarDesignSpecs.RemoveAll(x => x == null);
            distinctRebarDesignSpecs = distinctRebarDesignSpecs.Distinct().ToList();
            // With no non-null design spec in the group, nothing is set.
            if (distinctRebarDesignSpecs.Count() == 0) { return; }
            // The total is split equally per distinct design spec, then within each spec in
            // proportion to length. Example: totalAs 12 over two specs gives 6 each; lengths 1 and
            // 2 within one spec receive 2 and 4.
            double totalAsToDistribute = totalAs / distinctRebarDesignSpecs.Count(); 
            foreach (IRebarDesignSpec rebarDesignSpec in distinctRebarDesignSpecs)
            {
                IReadOnlyList<IRebarSectionComponent> designSpecComponents = LongitudinalBarsForDesignSpec(rebarDesignSpec);
                List<double> lengthsOfDesignSpecComponents = new List<double>();
                foreach (IRebarSectionComponent component in designSpecComponents)
                {
                    lengthsOfDesignSpecComponents.Add(component.ReinforcedGeometric.Length());
                }
                double totalLengthOfComponents = lengthsOfDesignSpecComponents.Sum();
                foreach (IRebarSectionComponent component in designSpecComponents)
                {
                    component.SetAs(component.ReinforcedGeometric.Length() / totalLengthOfComponents * totalAsToDistribute, development);
                }
            }
        }

        /// <summary>
        /// Increment the total AS for a given design group.  after incrementing, the portion of total AS for each component stays the same.
        /// </summary>
        /// <param name="designGroup">Design group to update with components.</param>
        /// <param name="incrementAs">The total AS for the design group to increment.</param>
        /// <param name="development">Development indicates "Raw" or "Tension".</param>
        public void IncrementGroupTotalAs(int designGroup, double incrementAs, DevelopmentType development)
        {
            // The increment is split by each component's share of the group's total length and
            // added to the current areas. The results are written back in the same order as
            // GetComponents. Example: lengths 2 and 6 with an increment of 4 get +1 and +3.
            List<double> allAs = GetAs(designGroup, development);
            double totalAs = 0;
            List<IRebarSectionComponent> components = GetComponents(designGroup, BarPosition.None);
            foreach (IRebarSectionComponent component in components)
            {
                totalAs += component.ReinforcedGeometric.Length();
            }
            for (int index = 0; index < allAs.Count(); index++)
            {
                double asToAdd = (components[index].ReinforcedGeometric.Length() / totalAs);
                allAs[index] += incrementAs * asToAdd;
            }
            SetComponentAs(designGroup, allAs, development);
        }

        /// <summary>
        /// Returns a list of double, output in repeated order for given desing Spec / barPosition.
        /// </summary>
        /// <param name="designGroup">DesignSpec to get.</param>
        /// <param name="development">Development indicates "Raw" or "Tension".</param>
        public List<double> GetAs(int designGroup, DevelopmentType development)
        {
            List<double> as1 = new List<double>();
            List<IRebarSectionComponent> components = GetComponents(designGroup, BarPosition.None);
            foreach (IRebarSectionComponent component in components)
            {
                double as2 = component.As(development);
                as1.Add(as2);
            }
            return as1;
        }

        /// <summary>
        /// Returns a list of components matching the design spec ID and barPosition.
        /// </summary>
        /// <param name="designGroup">DesignSpec ID to get components for.</param>
        /// <param name="barPosition">BarPosition to get components for.</param>
        protected List<IRebarSectionComponent> GetComponents(int designGroup, BarPosition barPosition = BarPosition.None)
        {
            List<IRebarSectionComponent> components = new List<IRebarSectionComponent>(2);
            foreach (IRebarSectionComponent component in m_longitudinalRebar)
            {
                // Components without a design spec are never returned. BarPosition.None means any
                // position.
                if (component.DesignSpec != null)
                {
                    if ((barPosition == BarPosition.None) || (component.BarPosition == barPosition))
                    {
                        if (component.DesignSpec.DesignGroup == designGroup)
                        {
                            components.Add(component);
                        }
                    }
                }
            }
            return components;
        }

        /// <summary>
        /// We need to get the reinforcing ranges from the user, and create the rebar ranges at once.
        /// So we use the designSpec.ReinforcedRange to look this info up.
        /// </summary>
        public void UpdateBarLayout(ICrossSectionDesignSpec designSpec, TempCrossSectionDesignSpecData designData)
        {
            // Without a cross-section design spec the layout is left unchanged.
            if (designSpec == null)
            {
                return;
            }
            List<IRebarSectionComponent> longitudinalRebar = new List<IRebarSectionComponent>(m_longitudinalRebar.Count());

            List<IRebarDesignSpec> designSpecs = new List<IRebarDesignSpec>();
            foreach (IRebarSectionComponent component in m_longitudinalRebar)
            {
                designSpecs.Add(component.DesignSpec);
            }
            // Sorted and then deduplicated, so each design spec is rebuilt once, in a fixed order.
            designSpecs.Sort();
            designSpecs = designSpecs.Distinct().ToList();
            foreach (IRebarDesignSpec component in designSpecs)
            {
                ReinforcedRange barsByDesignSpecOrDesignGroup = designData.ReinforcedRange(component);
                double startFraction = barsByDesignSpecOrDesignGroup.StartFraction;
                double endFraction = barsByDesignSpecOrDesignGroup.EndFraction;

                // Start and end bars are skipped when the range forces it, or when the spec asks
                // for it and the range reaches within 2.5% of the curve's start or end.
                bool startBar = barsByDesignSpecOrDesignGroup.ForceSkipStartBar || (component.SkipStartBar && startFraction <= 0.025);
                bool endBar = barsByDesignSpecOrDesignGroup.ForceSkipEndBar || (component.SkipEndBar && endFraction >= 0.975);

                IReadOnlyList<IRebarSectionComponent> rebarComponents = LongitudinalBarsForDesignSpec(component);
                // A design spec whose range is empty or reversed gets no components, so its bars
                // disappear from the section.
                if (!(startFraction >= endFraction))
                {
                    double asRaw = 0;
                    double asDev = 0;
                    ICriteria criteriaRaw = NewEmptyCriteria();
                    ICriteria criteriaDev = NewEmptyCriteria();
                    // The areas of the spec's current components are summed and their criteria
                    // merged, then rebuilt as one set spread over the range.
                    foreach (IRebarSectionComponent rebarComponent in rebarComponents)
                    {
                        asDev += rebarComponent.AsDevTension;
                        asRaw += rebarComponent.AsRaw;
                        criteriaRaw = criteriaRaw.WithCriteriaAdded(rebarComponent.CriteriaRaw);
                        criteriaDev = criteriaDev.WithCriteriaAdded(rebarComponent.CriteriaDevTension);
                    }

                    int index = designSpec.IndexForRebarDesignSpec(component);
                    TempRebarDesignSpecData rebarDesignSpecData = designData.RebarDesignSpecData(index);
                    longitudinalRebar.AddRange(
                        component.CreateRebarSectionComponent(
                            asDev,
                            criteriaDev,
                            asRaw,
                            criteriaRaw,
                            startFraction,
                            endFraction,
                            double.PositiveInfinity,
                            rebarDesignSpecData,
                            true,
                            startBar,
                            endBar,
                            0));
                }
            }
            // The rebuilt list replaces the old one; components are not updated in place.
            m_longitudinalRebar = longitudinalRebar;
        }

        /// <summary>
        /// Max Fy property of all rebar components.
        /// </summary>
        public double MaxFy()
        {
            // An empty section returns negative infinity.
            double maxFy = double.NegativeInfinity;
            foreach (IRebarSectionComponent component in m_longitudinalRebar)
            {
                maxFy = Math.Max(maxFy, component.RebarType.Material.Fy);
            }
            return maxFy;
        }

        /// <summary>
        /// Min Fy property of all rebar components.
        /// </summary>
        public double MinFy()
        {
            // An empty section returns positive infinity.
            double minFy = double.PositiveInfinity;
            foreach (IRebarSectionComponent component in m_longitudinalRebar)
            {
                minFy = Math.Min(minFy, component.RebarType.Material.Fy);
            }
            return minFy;
        }

        /// <summary>
        /// Method used to tell us in some cases to not detail outside the section.
        /// </summary>
        public bool IsFyConstant()
        {
            // An empty section counts as constant without looking at the transverse materials.
            if (m_longitudinalRebar == null || m_longitudinalRebar.Count == 0)
            {
                return true; //ok by default
            }
            double firstValue = m_longitudinalRebar[0].RebarType.Material.Fy;
            foreach (IRebarSectionComponent component in m_longitudinalRebar)
            {
                if (!firstValue.Equals(component.RebarType.Material.Fy))
                {
                    return false;
                }
            }
            // Uses exact equality, and both transverse materials must be set at this point.
            if (!firstValue.Equals(m_transverseRebarMaterialX.Material.Fy) || !firstValue.Equals(m_transverseRebarMaterialY.Material.Fy))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// This property gets the largest (ordinal) TransverseRebarType defined for any component in the cross-section
        /// for axis x, indicating whether the section is critical for containing closed stirrups or unsupported longitudinal rebar.
        /// Unset = 0.
        /// Open = 1.
        /// Closed = 2.
        /// OpenWithUnsupportedBars = 3.
        /// </summary>
        public TransverseRebarType CriticalTypeX
        {
            get
            {
                // Relies on the ordinal order of the types; an empty list reports Unset.
                if (m_transverseTypeX.Count == 0)
                {
                    return TransverseRebarType.Unset;
                }
                else
                {
                    return (TransverseRebarType)m_transverseTypeX.Max();
                }
            }
        }

        /// <summary>
        /// This property gets the largest (ordinal) TransverseRebarType defined for any component in the cross-section
        /// for axis y, indicating whether the section is critical for containing closed stirrups or unsupported longitudinal rebar.
        /// Unset = 0.
        /// Open = 1.
        /// Closed = 2.
        /// OpenWithUnsupportedBars = 3.
        /// </summary>
        public TransverseRebarType CriticalTypeY
        {
            get
            {
                if (m_transverseTypeY.Count == 0)
                {
                    return TransverseRebarType.Unset;
                }
                else
                {
                    return (TransverseRebarType)m_transverseTypeY.Max();
                }
            }
        }

        /// <summary>
        /// Sum of all rebar AsDevTension;
        /// </summary>
        public double TotalAsDevTension
        {
            get
            {
                double totalAs = 0;
                foreach (IRebarSectionComponent component in LongitudinalBars)
                {
                    totalAs += component.AsDevTension;
                }
                return totalAs;
            }
        }

        /// <summary>
        /// Sum of all rebar AsRaw;
        /// </summary>
        public double TotalAsRaw
        {
            get
            {
                double totalAs = 0;
                foreach (IRebarSectionComponent component in LongitudinalBars)
                {
                    totalAs += component.AsRaw;
                }
                return totalAs;
            }
        }

        /// <summary>
        /// Maximum longitudinal bar diameter.
        /// </summary>
        public double MaxLongitudinalBarDiameter
        {
            get
            {
                // An empty section returns 0.
                double maxDiameter = 0;
                foreach (IRebarSectionComponent component in LongitudinalBars)
                {
                    maxDiameter = Math.Max(component.RebarType.Diameter, maxDiameter);
                }
                return maxDiameter;
            }
        }

        /// <summary>
        /// Minimum longitudinal bar diameter.
        /// </summary>
        public double MinLongitudinalBarDiameter
        {
            get
            {
                // An empty section returns positive infinity.
                double minDiameter = double.PositiveInfinity;
                foreach (IRebarSectionComponent component in LongitudinalBars)
                {
                    minDiameter = Math.Min(component.RebarType.Diameter, minDiameter);
                }
                return minDiameter;
            }
        }

        /// <summary>
        /// Minimum Fy value of the bars in LongitudinalBars.
        /// </summary>
        public double MinLongitudinalBarFy
        {
            get
            {
                double minFy = double.PositiveInfinity;
                foreach (IRebarSectionComponent component in LongitudinalBars)
                {
                    minFy = Math.Min(component.RebarType.Material.Fy, minFy);
                }
                return minFy;
            }
        }

        /// <summary>
        /// Mmaximum center spacing between longitudinal bars of the bar layout.
        /// </summary>
        public double MaxLongitudinalBarSpacing
        {
            get
            {
                double maxDistance = 0;
                foreach (IRebarSectionComponent component in LongitudinalBars.ToList<IRebarSectionComponent>())
                {
                    maxDistance = Math.Max(maxDistance, component.MaxCenterSpacing());
                }
                return maxDistance;
            }
        }
        #endregion
    }//end RebarSection class.
}//end Bentley.Structural.ConcreteDesignCore namespace.
