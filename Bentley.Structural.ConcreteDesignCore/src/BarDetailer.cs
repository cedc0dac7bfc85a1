/*
 * Works out how longitudinal and transverse reinforcement is detailed along a frame of one or more
 * spans. Every position is a frame ratio, made of the span index plus the fraction along that
 * span. The static scanners CalcBarRegionInfo and CalcTransverseBarRegionInfo walk every section
 * design in span order. They find contiguous regions that carry reinforcement, along with each
 * region's peak location. CalcRegionTransverseBarDetailingInfo then cuts one transverse region
 * into sub-regions. CalcRegionBarDetailingInfo chooses the continuous bars of a longitudinal
 * region and calls ExtendAndDevelopBars once toward each end to set bar end ratios and hooks. The
 * BarEndDetailingOrder passed to the constructor must have FinishedBuilding called before any
 * instance method reads a hook from it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BiaxialInteraction;
using Bentley.Structural.GeometryApi1;
using Bentley.Structural.UnitsApi1;

namespace Bentley.Structural.ConcreteDesignCore
{
    /// <summary>
    /// Abstract class for performing standard detailing for a rebar design.  Intended to be
    /// subclassed by engineering specific implementations (ACI, AASHTO, Eurocode...)
    /// </summary>
    public abstract class BarDetailer 
    {
            /// <summary>
            /// Helper class to define ordering options for where rebar continuing to the member end
            /// starts and what hook is used for the bar.
            /// 
            /// Entries are done starting at index 0.
            /// 
            /// If ExtendBarToMemberEnd is called later, it indicates that detailing options after this point
            /// result in bars being too close, so they are left (nearly) fully extended, with a small gap.
            /// </summary>
            public class BarEndDetailingOrder
            {
                /// <summary>
                /// Hook values in the order they are tried. A detailing option index is a position
                /// in this list. ExtendAndDevelopBars only moves a bar to a later option when the
                /// earlier ones cannot be developed in the space available.
                /// CalcRegionBarDetailingInfo gives every bar option 0 to begin with.
                /// </summary>
                private List<int> m_barHookIndex = new List<int>();

                /// <summary>
                /// Stays at int.MaxValue unless ExtendBarToMemberEnd is called. In that case the
                /// hasAdditionalSpace test in CalculateDevAndExtensionLengths is false for every
                /// option.
                /// </summary>
                private int m_firstFullyExtendedIndex = int.MaxValue;
                /// <summary>
                /// Splits the object's life into two phases. The building methods throw once this
                /// is set, and BarHook and FirstFullyExtendedDetailingOrderIndex throw until it is
                /// set.
                /// </summary>
                private bool m_fullyBuilt;

                /// <summary>
                /// Add a new entry to the list
                /// </summary>
                /// <param name="barHook">enumerated barhoook type to use</param>
                public void AddBarHook(int barHook)
                {
                    // Adding after FinishedBuilding would change option indexes that detailing
                    // code may already hold, so it is rejected with an exception.
                    if (m_fullyBuilt) throw new Exception("BarEndDetailingOrder building methods must be called before calling FinishedBuilding()");
                    // Duplicate hook values are accepted, and each one becomes a separate
                    // detailing option with its own index.
                    m_barHookIndex.Add(barHook);
                }

                /// <summary>
                /// Indicate that bars are extended to the end in the order entries have been added since step zero
                /// </summary>
                public void ExtendBarToMemberEnd()
                {
                    if (m_fullyBuilt) throw new Exception("BarEndDetailingOrder building methods must be called before calling FinishedBuilding()");
                    // The stored index is the entry count, the index of the first hook added
                    // after this call. Example: with two hooks added before this call it becomes 2.
                    // Options at or past it are treated as having additional space by
                    // CalculateDevAndExtensionLengths.
                    m_firstFullyExtendedIndex = m_barHookIndex.Count;
                }

                /// <summary>
                /// Indicate that no more entries will be added
                /// </summary>
                public void FinishedBuilding()
                {
                    // There is no way to return to the building phase; calling this a second time
                    // has no further effect.
                    m_fullyBuilt = true;
                }

                /// <summary>
                /// Get the number of entries
                /// </summary>
                public int DetailingOptionCount
                {
                    // Unlike the other readers this count has no FinishedBuilding guard.
                    // CalculateDevAndExtensionLengths uses it to size its per-option lists, and
                    // ExtendAndDevelopBars uses it as the upper bound of its option loop.
                    get { return m_barHookIndex.Count; }
                }

                /// <summary>
                /// Get the enumerated barHook type at the specified detailing order position
                /// </summary>
                /// <param name="detailingOrderIndex">zero-indexed value</param>
                /// <returns>enumerated barHook type</returns>
                public int BarHook(int detailingOrderIndex)
                {
                    // Called with option 0 for every bar in CalcRegionBarDetailingInfo, so at
                    // least one hook must have been added before detailing starts.
                    if (!m_fullyBuilt) throw new Exception("cannot use BarEndDetailingOrder without calling FinishedBuilding() first");
                    // An index outside 0..DetailingOptionCount-1 makes the list indexer throw
                    // ArgumentOutOfRangeException.
                    return m_barHookIndex[detailingOrderIndex];
                }

                /// <summary>
                /// Get the index that the bars are forced to be full develop to the end of the member
                /// </summary>
                public int FirstFullyExtendedDetailingOrderIndex
                {
                    // Compared with each option index in CalculateDevAndExtensionLengths. Options
                    // at or past this index are passed to RequestedExtensionLength as having
                    // additional space.
                    get 
                    {
                        // Reading the index before building is finished could return a value that
                        // a later ExtendBarToMemberEnd call would change, so this throws instead.
                        if (!m_fullyBuilt) throw new Exception("cannot use BarEndDetailingOrder without calling FinishedBuilding() first");
                        // Stays at int.MaxValue when ExtendBarToMemberEnd was never called.
                        return m_firstFullyExtendedIndex; 
                    }
                }
            }

            /// <summary>
            /// Shared by every instance method that reads hook options. It is held by reference, so
            /// changes the caller makes to this object are seen here.
            /// </summary>
            private BarEndDetailingOrder m_barEndDetailingOrder;
            /// <summary>
            /// Provides BarExistsAtFrameRatio, which decides which bars of a group are present at a
            /// given frame ratio in the component and development factor calculations.
            /// </summary>
            private DesignerHelper m_designerHelper;

            /// <summary>
            /// Stores both collaborators as given, without checking them for null. A null order or
            /// helper fails only when an instance method first uses it.
            /// </summary>
            protected BarDetailer(DesignerHelper designerHelper, BarEndDetailingOrder barEndDetailingOrder)
            {
                m_designerHelper = designerHelper;
                m_barEndDetailingOrder = barEndDetailingOrder;
            }


            /// <summary>
            /// Scans every section of every span for transverse steel density (AsvX + AsvY). It
            /// builds regions whose start list, end list and the X and Y peak-location lists share
            /// one index per region. The last output is every section's frame ratio, sorted and
            /// without repeats.
            /// </summary>
            protected static void CalcTransverseBarRegionInfo(
                IFrameDesign rebarDesign,
                out List<double> startRegionRatios, 
                out List<double> endRegionRatios,
                out List<double> peakXLocationRatios, 
                out List<double> peakYLocationRatios,
                out List<double> rebarFrameRatios)
            {
                rebarFrameRatios = new List<double>();
                startRegionRatios = new List<double>();
                endRegionRatios = new List<double>();
                peakXLocationRatios = new List<double>();
                peakYLocationRatios = new List<double>();
                // Scan state carried from one section to the next. isInsideRegion says whether a
                // region is open. peakX and peakY hold the densities of the section that opened
                // the current region.
                bool isInsideRegion = false;
                double peakX = 0;
                double peakY = 0;

                // When a region opens in the middle of a span, its start is this previous
                // section's ratio. The region therefore begins at the last section that had no
                // transverse steel.
                double prevRatio = 0.0;
                // Spans and their sections are visited in order, so frame ratios rise through the
                // scan and regions are closed in the same order they were opened.
                for (int iSpan = 0; iSpan < rebarDesign.SpanDesigns.Count; iSpan++)
                {
                    ISpanDesign rebarSpanDesign = rebarDesign.SpanDesigns[iSpan];
                    var spanRatios = rebarSpanDesign.SpanRatios;
                    for (int iSpanSect = 0; iSpanSect < rebarSpanDesign.SectionDesigns.Count; iSpanSect++)
                    {
                        ICrossSectionDesign sectDesign = rebarSpanDesign.SectionDesigns[iSpanSect];
                        double AsvX = sectDesign.Rebar.TotalAsvDensityX;
                        double AsvY = sectDesign.Rebar.TotalAsvDensityY;
                        // The frame ratio is the span index plus the span ratio, then snapped. For
                        // example, span 2 at span ratio 0.25 gives 2.25.
                        double ratio = SpanRatioTools.SnapSpanRatio(iSpan + spanRatios[iSpanSect]);
                        rebarFrameRatios.Add(ratio);
                        
                        // The last section of each span closes any open region, whether or not it
                        // still has steel. As a result a transverse region never spans two spans.
                        // A region that carries on in the next span is reopened there by the
                        // iSpanSect == 0 branch.
                        if (iSpanSect == (rebarSpanDesign.SectionDesigns.Count - 1) && isInsideRegion)
                        {
                            // Moves the recorded X or Y peak location to this closing section when
                            // its density is above peakX or peakY.
                            if (AsvX > (peakX))
                                peakXLocationRatios[peakXLocationRatios.Count - 1] = ratio;
                            if (AsvY > (peakY))
                                peakYLocationRatios[peakYLocationRatios.Count - 1] = ratio;
                            isInsideRegion = false;
                            endRegionRatios.Add(ratio);
                            peakX = 0;
                            peakY = 0;
                        }
                        else if (iSpanSect == 0 && ((AsvX + AsvY) > 0))
                        {
                            // A new entry is appended to each peak list here, and later updates
                            // overwrite the last entry. This keeps the peak lists aligned with
                            // startRegionRatios.
                            isInsideRegion = true;
                            peakXLocationRatios.Add(ratio);
                            peakYLocationRatios.Add(ratio);
                            startRegionRatios.Add(ratio);
                            peakX = AsvX;
                            peakY = AsvY;
                        }
                        else if (isInsideRegion && ((AsvX + AsvY) > 0))
                        {
                            if (AsvX > (peakX))
                                peakXLocationRatios[peakXLocationRatios.Count - 1] = ratio;
                            if (AsvY > (peakY))
                                peakYLocationRatios[peakYLocationRatios.Count - 1] = ratio;
                        }
                        else if (isInsideRegion && ((AsvX + AsvY) == 0))
                        {
                            endRegionRatios.Add(ratio);
                            isInsideRegion = false;
                            peakX = 0;
                            peakY = 0;
                        }
                        else if (((AsvX + AsvY) > 0) && (!isInsideRegion))
                        {
                            isInsideRegion = true;
                            peakX = AsvX;
                            peakY = AsvY;
                            peakXLocationRatios.Add(ratio);
                            peakYLocationRatios.Add(ratio);
                            startRegionRatios.Add(prevRatio);

                            // A region that opens on the last section of a span is closed at once.
                            // It runs from the previous section's ratio to this section's ratio.
                            if (iSpanSect == (rebarSpanDesign.SectionDesigns.Count - 1))
                            {
                                isInsideRegion = false;
                                endRegionRatios.Add(ratio);
                                peakX = 0;
                                peakY = 0;
                            }
                        }

                        // Saved so a region opened at the next section can start here.
                        prevRatio = ratio;
                    }
                }

                // Snapping can make the end of span i and the start of span i + 1 the same value.
                // For example, span 0 at ratio 1 and span 1 at ratio 0 both give 1.0. Distinct
                // after Sort merges such pairs.
                rebarFrameRatios.Sort();
                rebarFrameRatios = rebarFrameRatios.Distinct().ToList();
            }


            /// <summary>
            /// Splits one transverse region into sub-regions at the points where the density above
            /// the region's lowest non-zero value turns on or off, in X or in Y. For each
            /// sub-region it gives the peak densities, the bar material, the governing stirrup type
            /// and the smallest allowed spacing. All seven outputs share one index per sub-region.
            /// </summary>
            protected static void CalcRegionTransverseBarDetailingInfo(
                IFrameDesign rebarDesign, 
                List<double> rebarFrameRatios,
                double startRegionRatio, 
                double endRegionRatio,
                double peakRatioX, 
                double peakRatioY,
                out List<double> subRegionStartRatios, 
                out List<double> subRegionEndRatios,
                out List<double> subRegionAsvX,
                out List<double> subRegionAsvY,
                out List<IIndividualRebarSection> subRegionRebar,
                out List<int> subRegionStirrupType,
                out List<double> subRegionMaxSpacing)
            {
                subRegionStartRatios = new List<double>();
                subRegionEndRatios = new List<double>();
                subRegionAsvX = new List<double>();
                subRegionAsvY = new List<double>();
                subRegionRebar = new List<IIndividualRebarSection>();
                subRegionStirrupType = new List<int>();
                subRegionMaxSpacing = new List<double>();

                // Keeps only the section ratios inside the region, both ends included. The
                // non-short-circuit & gives the same result as && here.
                List<double> frameRatios = rebarFrameRatios.Where(x => (x >= startRegionRatio) & (x <= endRegionRatio)).ToList();

                int peakSpanX, peakSpanY;
                double peakSpanRatioX, peakSpanRatioY;
                // Splits each peak frame ratio into a span index and a span ratio so the peak
                // section can be read from the span designs.
                SpanRatioTools.CalcSnappedSpanRatio(peakRatioX, out peakSpanX, out peakSpanRatioX);
                SpanRatioTools.CalcSnappedSpanRatio(peakRatioY, out peakSpanY, out peakSpanRatioY);

                // When the split gives a span below the integer part of startRegionRatio, the peak
                // is moved to ratio 0 of the following span. This keeps the lookup inside the span
                // where the region starts.
                if (peakSpanX < (int)startRegionRatio)
                {
                    peakSpanX = peakSpanX + 1;
                    peakSpanRatioX = 0;
                }
                if (peakSpanY < (int)startRegionRatio)
                {
                    peakSpanY = peakSpanY + 1;
                    peakSpanRatioY = 0;
                }

                // Densities at the two peak locations, each read in its own direction.
                double peakAsvX = rebarDesign.SpanDesigns[peakSpanX].SectionDesignAtSpanRatio(peakSpanRatioX).Rebar.TotalAsvDensityX;
                double peakAsvY = rebarDesign.SpanDesigns[peakSpanY].SectionDesignAtSpanRatio(peakSpanRatioY).Rebar.TotalAsvDensityY;

                // With no steel at either peak the method returns early, and all seven output
                // lists stay empty.
                if ((peakAsvX == 0) && (peakAsvY == 0))
                {
                     return;
                }

                if (peakAsvY == 0) peakRatioY = peakRatioX;
                if (peakAsvX == 0) peakRatioX = peakRatioY;

                // Parallel lists with one entry per frameRatios entry. AddSubRegionData later
                // slices them by index ranges.
                List<double> AsvXValues = new List<double>(frameRatios.Count);
                List<double> AsvYValues = new List<double>(frameRatios.Count);
                List<double> FyXValues = new List<double>(frameRatios.Count);
                List<double> FyYValues = new List<double>(frameRatios.Count);
                
                List<TransverseRebarType> criticalStirrupTypeX = new List<TransverseRebarType>(frameRatios.Count);
                List<TransverseRebarType> criticalStirrupTypeY = new List<TransverseRebarType>(frameRatios.Count);
                
                List<double> maxSpacingX = new List<double>(frameRatios.Count);
                List<double> maxSpacingY = new List<double>(frameRatios.Count);

                // After the minimum is subtracted, residual densities within this tolerance of
                // zero are treated as zero. Tiny numeric differences therefore do not create
                // sub-region breakpoints.
                double minimumAreaLimit = 0.0001 * CoreUnits.Millimeter;

                for (int i = 0; i < frameRatios.Count; i++)
                {
                    int spanIndex;
                    double spanRatio;
                    // The section design for each ratio is found from its span index and span
                    // ratio.
                    SpanRatioTools.CalcSnappedSpanRatio(frameRatios[i], out spanIndex, out spanRatio);

                    // A ratio on a span boundary can be read from either of the two spans. The
                    // truncated average of the region's ratios picks the span holding most of the
                    // region, and the boundary point is moved onto it. Example: ratios {1.0, 1.25,
                    // 1.5, 2.0} average 1.4375, which truncates to 1. A point split as span 2
                    // ratio 0 becomes span 1 ratio 1.
                    if ((spanRatio == 0) || (spanRatio == 1))
                    {
                        int average_peakSpanIndex = (int)frameRatios.Average();

                        if ((average_peakSpanIndex == (spanIndex - 1)))
                        {
                            spanIndex = average_peakSpanIndex;
                            spanRatio = 1;
                        }

                        if ((average_peakSpanIndex == (spanIndex + 1)))
                        {
                            spanIndex = average_peakSpanIndex;
                            spanRatio = 0;
                        }
                    }

                    // One section read gives all six values recorded for this ratio.
                    IRebarSection thisRebarSection = rebarDesign.SpanDesigns[spanIndex].SectionDesignAtSpanRatio(spanRatio).Rebar;
                    AsvXValues.Add(thisRebarSection.TotalAsvDensityX);
                    AsvYValues.Add(thisRebarSection.TotalAsvDensityY);
                    // Yield strength is recorded only where the density is positive, and 0 is
                    // stored elsewhere. A later Max over a range then picks a strength from a
                    // section that actually has steel.
                    if (thisRebarSection.TotalAsvDensityX > 0 )
                        FyXValues.Add(thisRebarSection.TransverseRebarMaterialX.Material.Fy);
                    else
                        FyXValues.Add(0);
                    if (thisRebarSection.TotalAsvDensityY > 0)
                        FyYValues.Add(thisRebarSection.TransverseRebarMaterialY.Material.Fy);
                    else
                        FyYValues.Add(0);
                    criticalStirrupTypeX.Add(thisRebarSection.CriticalTypeX);
                    criticalStirrupTypeY.Add(thisRebarSection.CriticalTypeY);
                    maxSpacingX.Add(thisRebarSection.ShearMaxSpacingX);
                    maxSpacingY.Add(thisRebarSection.ShearMaxSpacingY);
                }

                // Lowest non-zero X density in the region, or 0 when the region has no X steel.
                // Subtracting 0 leaves the values unchanged.
                List<double> NonZeroAsvXValues = AsvXValues.FindAll(x => { return x > 0; });
                double AsvXmin = 0;
                if (NonZeroAsvXValues.Count() > 0)
                    AsvXmin = NonZeroAsvXValues.Min();

                List<double> NonZeroAsvYValues = AsvYValues.FindAll(y => { return y > 0; });
                double AsvYmin = 0;
                if (NonZeroAsvYValues.Count() > 0)
                    AsvYmin = NonZeroAsvYValues.Min();

                // Copies are made so the original densities stay available for the peak values in
                // AddSubRegionData, while the copies become residuals above the minimum.
                List<double> NotLimited_AsvXValues = new List<double>(AsvXValues);
                List<double> NotLimited_AsvYValues = new List<double>(AsvYValues);

                for (int i = 0; i < frameRatios.Count; i++)
                {
                    // Residual above the lowest non-zero density, clamped at zero. For example, X
                    // values {0.5, 0.5, 0.8, 0.5} become {0, 0, 0.3, 0}. Only the section at 0.8
                    // stands out.
                    NotLimited_AsvXValues[i] = Math.Max(0, NotLimited_AsvXValues[i] - AsvXmin);
                    NotLimited_AsvYValues[i] = Math.Max(0, NotLimited_AsvYValues[i] - AsvYmin);

                    if (NotLimited_AsvXValues[i].ToleranceEquals(0, minimumAreaLimit))
                    {
                        NotLimited_AsvXValues[i] = 0;
                    }

                    if (NotLimited_AsvYValues[i].ToleranceEquals(0, minimumAreaLimit))
                    {
                        NotLimited_AsvYValues[i] = 0;
                    }
                }

                // The region's first and last ratios are always breakpoints. The loop below adds
                // the ratios where the X residual changes between zero and non-zero.
                List<double> SubRegionSignChange_X = new List<double>();
                SubRegionSignChange_X.Add(frameRatios.First());
                SubRegionSignChange_X.Add(frameRatios.Last());

                int j=0;
                // When true, the next search looks for a zero residual; when false, it looks for a
                // positive one. The starting state depends on the residual at the first ratio.
                bool transition_From_NonZero_To_Zero = (NotLimited_AsvXValues.First() > 0);
                while(j < frameRatios.Count-1)
                {
                    if (transition_From_NonZero_To_Zero == true)
                    {
                        // The first zero residual after j ends a raised stretch, and its ratio
                        // becomes a breakpoint. If there is none, the stretch runs to the region
                        // end, which is already a breakpoint.
                        int idx = NotLimited_AsvXValues.FindIndex(j + 1, x => { return (x <= 0); });
                        if (idx < 0)
                            break;
                        SubRegionSignChange_X.Add(frameRatios[idx]);
                        j = idx;
                        transition_From_NonZero_To_Zero = false;
                    }
                    else
                    {
                        // The next positive residual from j is found, then the index steps back
                        // one. The breakpoint is thus the last zero ratio before the rise. Tracing
                        // {0, 0, 0.3, 0}: this branch finds index 2 and adds ratio 1. The other
                        // branch then finds index 3 and adds ratio 3.
                        int idx = NotLimited_AsvXValues.FindIndex(j, x => { return (x > 0); }) - 1;
                        // A result below zero means no further rise exists, or the rise starts at
                        // index 0, so no more X breakpoints are added.
                        if (idx < 0)
                            break;
                        SubRegionSignChange_X.Add(frameRatios[idx]);
                        j = idx;
                        transition_From_NonZero_To_Zero = true;
                    }
                }

                // The same breakpoint search, run on the Y residuals.
                List<double> SubRegionSignChange_Y = new List<double>();
                SubRegionSignChange_Y.Add(frameRatios.First());
                SubRegionSignChange_Y.Add(frameRatios.Last());

                j=0;
                transition_From_NonZero_To_Zero = (NotLimited_AsvYValues.First() > 0);
                while (j < frameRatios.Count - 1)
                {
                    if (transition_From_NonZero_To_Zero == true)
                    {
                        int idx = NotLimited_AsvYValues.FindIndex(j+1, x => { return (x <= 0); });
                        if (idx < 0)
                            break;
                        SubRegionSignChange_Y.Add(frameRatios[idx]);
                        j = idx;
                        transition_From_NonZero_To_Zero = false;
                    }
                    else
                    {
                        int idx = NotLimited_AsvYValues.FindIndex(j, x => { return (x > 0); }) - 1;
                        if (idx < 0)
                            break;
                        SubRegionSignChange_Y.Add(frameRatios[idx]);
                        j = idx;
                        transition_From_NonZero_To_Zero = true;
                    }
                }

                // X and Y breakpoints are merged, sorted and made distinct, so each neighbouring
                // pair bounds one sub-region. In the X trace above, the breakpoints {r0, r1, r3}
                // give the sub-regions r0 to r1 and r1 to r3.
                List<double> combinedRegions = new List<double>();
                combinedRegions.AddRange(SubRegionSignChange_X);
                combinedRegions.AddRange(SubRegionSignChange_Y);
                combinedRegions.Sort();
                combinedRegions = combinedRegions.Distinct().ToList();

                // Neighbouring sub-regions share their boundary ratio. That boundary section is
                // counted in both when peaks and limits are taken.
                for (int i = 0; i < (combinedRegions.Count()-1); i++)
                {
                    double ratio_0 = combinedRegions[i];
                    double ratio_1 = combinedRegions[i + 1];
                    AddSubRegionData(
                        rebarDesign, frameRatios, ratio_0, ratio_1,
                        AsvXValues, AsvYValues, FyXValues, FyYValues, criticalStirrupTypeX, criticalStirrupTypeY, maxSpacingX, maxSpacingY,
                        ref subRegionStartRatios,
                        ref subRegionEndRatios,
                        ref subRegionAsvX,
                        ref subRegionAsvY,
                        ref subRegionRebar,
                        ref subRegionStirrupType,
                        ref subRegionMaxSpacing);
                }
            }

            /// <summary>
            /// Appends one entry to each output list for the sub-region between the two ratios.
            /// Both ratios are found in frameRatiosLimited by exact equality, which holds because
            /// every breakpoint is taken from that list. The index range includes both ends.
            /// </summary>
            private static void AddSubRegionData(
                IFrameDesign rebarDesign, 
                List<double> frameRatiosLimited,
                double subRegionStartRatio, 
                double subRegionEndRatio,
                List<double> AsvXValues, List<double> AsvYValues,
                List<double> FyXValues, List<double> FyYValues,
                List<TransverseRebarType> criticalStirrupTypeX, List<TransverseRebarType> criticalStirrupTypeY,
                List<double> maxSpacingX, List<double> maxSpacingY,
                ref List<double> subRegionStartRatios,
                ref List<double> subRegionEndRatios,
                ref List<double> subRegionAsvX,
                ref List<double> subRegionAsvY,
                ref List<IIndividualRebarSection> subRegionRebar,
                ref List<int> subRegionStirrupType,
                ref List<double> subRegionMaxSpacing
                )
            {
                subRegionStartRatios.Add(subRegionStartRatio);
                subRegionEndRatios.Add(subRegionEndRatio);

                // Lookups use exact value equality, so the breakpoints must be the very doubles
                // stored in frameRatiosLimited. Recomputed ratios would not be found here.
                int indexStart = frameRatiosLimited.IndexOf(subRegionStartRatio);
                int indexEnd = frameRatiosLimited.IndexOf(subRegionEndRatio);

                // Inclusive count of section samples. For example, start index 1 and end index 3
                // give count 3.
                int count = indexEnd - indexStart + 1;

                // find the peak AsvX and AsvY values in the subregion
                double AsvXPeak = AsvXValues.GetRange(indexStart, count).Max();
                // Peak densities within the sub-region, taken separately for X and Y from the
                // unreduced values.
                double AsvYPeak = AsvYValues.GetRange(indexStart, count).Max();

                subRegionAsvX.Add(AsvXPeak);
                subRegionAsvY.Add(AsvYPeak);

                // Highest yield strength in the range for each direction. The larger of the two
                // decides whether the X or the Y bar material is reported.
                double FyXValue = FyXValues.GetRange(indexStart, count).Max();
                double FyYValue = FyYValues.GetRange(indexStart, count).Max();
                double FyPeak = Math.Max(FyXValue, FyYValue);

                // IndexOf with a start index returns the first match at or after indexStart. That
                // is the section whose material gets reported.
                int indexPeakFyX = FyXValues.IndexOf(FyXValue, indexStart);
                int indexPeakFyY = FyYValues.IndexOf(FyYValue, indexStart);
                // The X direction wins ties because equality with FyXValue is tested first.
                if (FyPeak == FyXValue)
                {
                    int spanIndex;
                    double spanRatio;
                    SpanRatioTools.CalcSnappedSpanRatio(frameRatiosLimited[indexPeakFyX], out spanIndex, out spanRatio);

                    // A different span-boundary rule from the one in the caller: any span index
                    // that differs from the truncated average is moved onto the average span. A
                    // lower span goes to ratio 0 and a higher span to ratio 1. For example, with
                    // an average of 1, a point in span 0 becomes span 1 ratio 0.
                    if (frameRatiosLimited.Count > 0)
                    {
                        int average_PeakFrameSpanIndex = (int)frameRatiosLimited.Average();

                        if ((average_PeakFrameSpanIndex > spanIndex))
                        {
                            spanIndex = average_PeakFrameSpanIndex;
                            spanRatio = 0;
                        }

                        if ((average_PeakFrameSpanIndex < spanIndex))
                        {
                            spanIndex = average_PeakFrameSpanIndex;
                            spanRatio = 1;
                        }
                    }

                    IRebarSection thisRebarSection = rebarDesign.SpanDesigns[spanIndex].SectionDesignAtSpanRatio(spanRatio).Rebar;
                    // The reported material is the X transverse bar at the section holding the
                    // highest X yield strength.
                    subRegionRebar.Add(thisRebarSection.TransverseRebarMaterialX);
                }
                else
                {
                    int spanIndex;
                    double spanRatio;
                    // In the Y branch the section is read straight from the split, without the
                    // average-span adjustment used for X.
                    SpanRatioTools.CalcSnappedSpanRatio(frameRatiosLimited[indexPeakFyY], out spanIndex, out spanRatio);

                    IRebarSection thisRebarSection = rebarDesign.SpanDesigns[spanIndex].SectionDesignAtSpanRatio(spanRatio).Rebar;
                    subRegionRebar.Add(thisRebarSection.TransverseRebarMaterialY);
                }

                // The governing stirrup type is the largest enum value over the range and both
                // directions, so the numeric order of TransverseRebarType decides which type
                // governs.
                TransverseRebarType CriticalTypeX = criticalStirrupTypeX.GetRange(indexStart, count).Max();
                TransverseRebarType CriticalTypeY = criticalStirrupTypeY.GetRange(indexStart, count).Max();
                TransverseRebarType criticalStirrupType = (TransverseRebarType)Math.Max((int)CriticalTypeX, (int)CriticalTypeY);
                subRegionStirrupType.Add((int)criticalStirrupType);

                // The smallest maximum spacing over the range and both directions becomes the
                // sub-region's spacing limit.
                double MaxSpacingX = maxSpacingX.GetRange(indexStart, count).Min();
                double MaxSpacingY = maxSpacingY.GetRange(indexStart, count).Min();

                subRegionMaxSpacing.Add(Math.Min(MaxSpacingX, MaxSpacingY));
            }


            /// <summary>
            /// Determine characteristics of rebar at a given frame ratio
            /// </summary>
            /// <param name="frame">Frame</param>
            /// <param name="rebarDesignSpec">Rebar Design Spec</param>
            /// <param name="rebarDesign">Rebar Design</param>
            /// <param name="startRegionRatios">list of frame ratios where each rebar region starts</param>
            /// <param name="endRegionRatios">list of frame ratios where each rebar region ends</param>
            /// <param name="rebarFrameRatios">list of frame ratios where rebar exists</param>
            protected static void CalcBarRegionInfo(
                IFrame frame, 
                IRebarDesignSpec rebarDesignSpec, 
                IFrameDesign rebarDesign,
                out List<double> startRegionRatios, 
                out List<double> endRegionRatios,
                out List<int> peakLocationSpanIndexes, 
                out List<double> peakLocationSpanRatios,
                out List<double> rebarFrameRatios)
            {
                // Scans every longitudinal section for the given design spec and splits the member
                // into regions with reinforcement. A region closes when the area drops to zero, at
                // the member end, or when the bar centroid shifts. For each region it records
                // start and end frame ratios and a peak position as span index plus span ratio.
                // These lists share one index per region.
                rebarFrameRatios = new List<double>();
                startRegionRatios = new List<double>();
                endRegionRatios = new List<double>();
                // prevPeakSkewed holds the centroid of the tension development area, and
                // prevPeakSkewedOpp the centroid of the raw area, both taken at the current
                // region's peak. Both are null while no region is open, which turns off the
                // centroid-shift test.
                IPoint2D prevPeakSkewed = null;
                IPoint2D prevPeakSkewedOpp = null;
                peakLocationSpanIndexes = new List<int>();
                peakLocationSpanRatios = new List<double>();
                bool isInsideRegion = false;
                // Total area at the current peak, compared with each later section in the open
                // region.
                double prevPeakAs = 0;
                double prevRatio = 0;

                // Without a design spec there are no components to read, so the scan refuses to
                // start.
                if (rebarDesignSpec == null)
                    throw new Exception("Cannot detail bars with no originating design spec info.  Are you trying to re-detail a design that was originally created manually?");

                for (int iSpan = 0; iSpan < rebarDesign.SpanDesigns.Count; iSpan++)
                {
                    ISpanDesign rebarSpanDesign = rebarDesign.SpanDesigns[iSpan];
                    var spanRatios = rebarSpanDesign.SpanRatios;
                    for (int iSpanSect = 0; iSpanSect < rebarSpanDesign.SectionDesigns.Count; iSpanSect++)
                    {
                        ICrossSectionDesign sectDesign = rebarSpanDesign.SectionDesigns[iSpanSect];
                        // Frame ratio of this section: span index plus span ratio, snapped.
                        double ratio = iSpan + spanRatios[iSpanSect];
                        ratio = SpanRatioTools.SnapSpanRatio(ratio);
                        rebarFrameRatios.Add(ratio);
                        // Only components belonging to this design spec are considered, so each
                        // spec is scanned independently.
                        var rebarComponents = sectDesign.Rebar.LongitudinalBarsForDesignSpec(rebarDesignSpec);
                        double As = 0;
                        double AsDev = 0;
                        double numeratorX = 0;
                        double numeratorY = 0;
                        double numeratorXRaw = 0;
                        double numeratorYRaw = 0;
                        foreach (IRebarSectionComponent rebarComponent in rebarComponents)
                        {
                            // Components with raw area, development area, or both contribute. Each
                            // area is weighted by its own centroid for the two centroid sums
                            // below.
                            if ((rebarComponent.AsRaw > 0) || (rebarComponent.AsDevTension > 0))
                            {
                                As += rebarComponent.AsRaw;
                                AsDev += rebarComponent.AsDevTension;

                                // calculate centroid as point2D
                                IPoint2D rebarComponentCentroidDevTension = rebarComponent.ReinforcementCentroid(DevelopmentType.Tension);
                                // Raw and tension-development centroids are kept apart because
                                // each is weighted by its own area below.
                                IPoint2D rebarComponentCentroidRaw = rebarComponent.ReinforcementCentroid(DevelopmentType.Raw);
                                numeratorX += rebarComponent.AsDevTension * rebarComponentCentroidDevTension.X;
                                numeratorY += rebarComponent.AsDevTension * rebarComponentCentroidDevTension.Y;
                                numeratorXRaw += rebarComponent.AsRaw * rebarComponentCentroidRaw.X;
                                numeratorYRaw += rebarComponent.AsRaw * rebarComponentCentroidRaw.Y;
                            }
                        }
                        // The larger of the raw and development totals drives region opening,
                        // closing and peak tracking.
                        double Astotal = Math.Max(As, AsDev);

                        double skewed = 0;
                        IPoint2D peakSkewedPat = null;
                        if (As > 0)
                        {
                            // calculate centroid as point2D
                            peakSkewedPat = Create.Point2D(numeratorXRaw / As, numeratorYRaw / As);
                            // The raw centroid is sum(As·x)/As and sum(As·y)/As. For example, 200
                            // at x = 0 and 100 at x = 300 give x = 100. FractionUnbounded gives
                            // its position along the spec's reinforced curve.
                            skewed = rebarDesignSpec.ReinforcedGeometric.FractionUnbounded(peakSkewedPat);
                        }


                        // With no development area, the development position falls back to the raw
                        // position.
                        double skeweddev = skewed;
                        IPoint2D peakSkewedCW = null;
                        if (AsDev > 0)
                        {
                            // calculate centroid as point2D
                            peakSkewedCW = Create.Point2D(numeratorX / AsDev, numeratorY / AsDev);
                            // The development-area centroid is placed on the reinforced curve the
                            // same way as the raw one.
                            skeweddev = rebarDesignSpec.ReinforcedGeometric.FractionUnbounded(peakSkewedCW);
                        }

                        // Two tolerances apply: 0.05 on the curve fraction, and 0.05 of the curve
                        // length on point distance. For example, a curve of length 400 gives a
                        // distance tolerance of 20.
                        double snappingTolerance = 0.05;
                        double snappingDisplacementTolerance = rebarDesignSpec.ReinforcedGeometric.Length() * snappingTolerance;

                        bool isNewRegion_CW = false;
                        if (prevPeakSkewed != null && (AsDev > 0))
                        {
                            double skewPlusDisplacementOld = rebarDesignSpec.ReinforcedGeometric.FractionUnbounded(prevPeakSkewed);
                            // A new region is signalled only when the development centroid moves
                            // beyond both tolerances, the fraction and the distance, compared with
                            // its position at the current peak.
                            isNewRegion_CW = (!skeweddev.ToleranceEquals(skewPlusDisplacementOld, snappingTolerance)
                                            && !prevPeakSkewed.Distance(peakSkewedCW).ToleranceEquals(0, snappingDisplacementTolerance));
                        }

                        bool isNewRegion_CCW = false;
                        if (prevPeakSkewedOpp != null && (As > 0))
                        {
                            double skewPlusDisplacementOld2 = rebarDesignSpec.ReinforcedGeometric.FractionUnbounded(prevPeakSkewedOpp);
                            // The same two-part test, applied to the raw centroid.
                            isNewRegion_CCW = (!skewed.ToleranceEquals(skewPlusDisplacementOld2, snappingTolerance) 
                                            && !prevPeakSkewedOpp.Distance(peakSkewedPat).ToleranceEquals(0, snappingDisplacementTolerance));
                        }

                        // On a centroid shift, the old region ends at this ratio and the new one
                        // starts at the previous ratio. The two regions therefore overlap by one
                        // section interval. The new region's peak starts at this section.
                        if (isInsideRegion && rebarComponents.Count > 0 && (isNewRegion_CCW | isNewRegion_CW))
                        {
                            // end the old region
                            endRegionRatios.Add(ratio);

                            // begin a new region
                            isInsideRegion = true;
                            // The new region's peak values start at this section, the same as when
                            // a region opens normally.
                            prevPeakAs = Astotal;
                            startRegionRatios.Add(prevRatio);
                            peakLocationSpanIndexes.Add(iSpan);
                            peakLocationSpanRatios.Add(spanRatios[iSpanSect]);
                            prevPeakSkewed = peakSkewedCW;
                            prevPeakSkewedOpp = peakSkewedPat;

                            // A shift found at the member's last section gives a one-interval
                            // region that is closed straight away.
                            if ((iSpan == rebarDesign.SpanDesigns.Count - 1)
                                && (iSpanSect == rebarSpanDesign.SectionDesigns.Count - 1))
                            {
                                // end the new region right away
                                isInsideRegion = false;
                                endRegionRatios.Add(ratio);
                                prevPeakAs = 0;
                                prevPeakSkewed = null;
                                prevPeakSkewedOpp = null;
                            }
                        }
                        else if ((iSpan == rebarDesign.SpanDesigns.Count - 1)
                            && (iSpanSect == rebarSpanDesign.SectionDesigns.Count - 1) && isInsideRegion)
                        {
                            // end the region at the end of the member
                            if (Astotal > prevPeakAs)
                            {
                                int lastIndex = peakLocationSpanIndexes.Count - 1;
                                peakLocationSpanIndexes[lastIndex] = iSpan;
                                peakLocationSpanRatios[lastIndex] = spanRatios[iSpanSect];
                            }
                            isInsideRegion = false;
                            endRegionRatios.Add(ratio);
                            prevPeakAs = 0;
                            prevPeakSkewed = null;
                            prevPeakSkewedOpp = null;
                        }
                        else if ((iSpan == 0) && (iSpanSect == 0) && !isInsideRegion && (Astotal > 0))
                        {
                            // begin the region
                            isInsideRegion = true;
                            peakLocationSpanIndexes.Add(iSpan);
                            peakLocationSpanRatios.Add(spanRatios[iSpanSect]);
                            startRegionRatios.Add(ratio);
                            prevPeakAs = Astotal;
                            prevPeakSkewed = peakSkewedCW;
                            prevPeakSkewedOpp = peakSkewedPat;
                        }
                        else if (isInsideRegion && (Astotal > 0))
                        {
                            // continue the region
                            if (((Astotal*0.9999) > (prevPeakAs)) || (Astotal.ToleranceEquals(prevPeakAs, 0.0001, 0)
                                && frame.Spans[iSpan].SectionSpanRatios.Contains(spanRatios[iSpanSect])))
                            {
                                prevPeakAs = Astotal;
                                int lastIndex = peakLocationSpanIndexes.Count - 1;
                                peakLocationSpanIndexes[lastIndex] = iSpan;
                                peakLocationSpanRatios[lastIndex] = spanRatios[iSpanSect];
                                prevPeakSkewed = peakSkewedCW;
                                prevPeakSkewedOpp = peakSkewedPat;
                            }
                        }
                        else if (isInsideRegion && (Astotal == 0))
                        {
                            // end the region
                            endRegionRatios.Add(ratio);
                            isInsideRegion = false;
                            prevPeakAs = 0;
                            prevPeakSkewed = null;
                            prevPeakSkewedOpp = null;
                        }
                        else if ((Astotal > 0) && (!isInsideRegion))
                        {
                            // begin the region
                            isInsideRegion = true;
                            prevPeakAs = Astotal;
                            peakLocationSpanIndexes.Add(iSpan);
                            peakLocationSpanRatios.Add(spanRatios[iSpanSect]);
                            startRegionRatios.Add(prevRatio);
                            prevPeakSkewed = peakSkewedCW;
                            prevPeakSkewedOpp = peakSkewedPat;

                            // Opening at the member's last section closes the region at once, as
                            // in the centroid-shift branch.
                            if ((iSpan == rebarDesign.SpanDesigns.Count - 1)
                                && (iSpanSect == rebarSpanDesign.SectionDesigns.Count - 1))
                            {
                                // end the new region right away
                                isInsideRegion = false;
                                endRegionRatios.Add(ratio);
                                prevPeakAs = 0;
                                prevPeakSkewed = null;
                                prevPeakSkewedOpp = null;
                            }
                        }
                        prevRatio = ratio;
                    }
                }

                // Sorting and Distinct remove the span-boundary repeats that snapping creates.
                rebarFrameRatios.Sort();
                rebarFrameRatios = rebarFrameRatios.Distinct().ToList();
            } 
    


        /// <summary>
        /// Calculate the distance from frameRatio in the direction of spanNumber end to the at-least-partially-confined end of
        /// any prismatic concrete sections satisfying equilibrium just from bar location
        /// </summary>
        /// <param name="frame">Frame</param>
        /// <param name="rebarLocation">at least roughly rebar location</param>
        /// <param name="frameRatio">reference frame ratio</param>
        /// <param name="code">code, usually this</param>
        /// <returns>Smallest distance from frameRatio to an at-least-partially-confined end of any raw-section-equilibrated concrete sections</returns>
        public static double AvailableExtensionDistanceStart(IFrame frame, IPoint2D rebarLocation, double frameRatio, ICode code)
            {
                // The start limit from AvailableExtensionRatioStart is never past frameRatio, so
                // the distance from it to frameRatio is zero or positive.
                double startRatio = AvailableExtensionRatioStart(frame, rebarLocation, frameRatio, code);
                return CalcFrameDistance(frame, startRatio, frameRatio);
            }

            /// <summary>
            /// Calculate the distance from frameRatio in the direction of spanNumber end to the at-least-partially-confined end of
            /// any prismatic concrete sections satisfying equilibrium just from bar location and all supports except frameRatio
            /// </summary>
            /// <param name="frame">Frame</param>
            /// <param name="rebarLocation">at least roughly rebar location</param>
            /// <param name="frameRatio">reference frame ratio</param>
            /// <param name="code">code, usually this</param>
            /// <returns>Smallest distance from frameRatio to an at-least-partially-confined end of any raw-section-equilibrated concrete sections</returns>
            public static double AvailableExtensionDistanceEnd(IFrame frame, IPoint2D rebarLocation, double frameRatio, ICode code)
            {
                // The end limit is never before frameRatio, so this distance is zero or positive
                // too.
                double endRatio = AvailableExtensionRatioEnd(frame, rebarLocation, frameRatio, code);
                return CalcFrameDistance(frame, frameRatio, endRatio);
            }

            /// <summary>
            /// Furthest ratio toward the member start that a bar at rebarLocation can reach from
            /// frameRatio. If the section just before frameRatio does not contain the bar, the
            /// result is frameRatio itself. Otherwise earlier spans are walked while their first
            /// concrete section's confined shape holds the bar. The limit lies in the farthest span
            /// reached.
            /// </summary>
            protected static double AvailableExtensionRatioStart(IFrame frame, IPoint2D rebarLocation, double frameRatio,
                ICode code)
            {
                int spanNumber;
                double spanRatio;
                // Direction -1 selects the section on the start side of frameRatio.
                IConcreteSection refSection = FindConcreteSection(frame, frameRatio, -1, out spanNumber, out spanRatio);
                if (!refSection.SectionShape.Contains(rebarLocation))
                {
                    return frameRatio;
                }

                int longestAvSpan = spanNumber;
                // The walk stops at the first span that has no confined shape or whose confined
                // shape excludes the bar.
                for (int iSpan = spanNumber - 1; iSpan >= 0; iSpan--)
                {
                    IConcreteSection tempSect = frame.Spans[iSpan].ConcreteSections[0];
                    if ((tempSect.ConfinedShape == null) || (!tempSect.ConfinedShape.Contains(rebarLocation)))
                    {
                        break;
                    }

                    longestAvSpan = iSpan;
                }

                var lastSpan = frame.Spans[longestAvSpan];
                var lastRatios = lastSpan.SectionSpanRatios;
                double longestStartRatio = lastRatios.First();
                // End cover as a fraction of the span. For example, cover 50 in a 5000 span gives
                // 0.01.
                double longestStartAvDist = code.BarDetailingEndCover() / lastSpan.SpanData.SpanLength;
                // The smaller of the span's first section ratio and the cover fraction is used.
                // For example, a first section at 0.2 and cover 0.01 give 0.01, so reaching span 1
                // gives 1.01.
                double useSectionRatio = Math.Min(longestStartRatio, longestStartAvDist);
                // Min with frameRatio keeps the limit from passing the reference point.
                return SpanRatioTools.SnapSpanRatio(Math.Min(longestAvSpan + useSectionRatio, frameRatio));
            }

            /// <summary>
            /// Mirror of AvailableExtensionRatioStart, walking toward the member end through the
            /// confined shapes of later spans.
            /// </summary>
            protected static double AvailableExtensionRatioEnd(IFrame frame, IPoint2D rebarLocation, double frameRatio,
                ICode code)
            {
                int spanNumber;
                double spanRatio;
                // Direction +1 selects the section on the end side of frameRatio.
                IConcreteSection refSection = FindConcreteSection(frame, frameRatio, 1, out spanNumber, out spanRatio);
                if (!refSection.SectionShape.Contains(rebarLocation))
                {
                    return frameRatio;
                }

                int longestAvSpan = spanNumber;
                for (int iSpan = spanNumber + 1; iSpan < frame.Spans.Count; iSpan++)
                {
                    IConcreteSection tempSect = frame.Spans[iSpan].ConcreteSections[0];
                    if ((tempSect.ConfinedShape == null) || (!tempSect.ConfinedShape.Contains(rebarLocation)))
                    {
                        break;
                    }

                    longestAvSpan = iSpan;
                }

                var lastSpan = frame.Spans[longestAvSpan];
                var lastRatios = lastSpan.SectionSpanRatios;
                double longestEndRatio = lastRatios.Last();
                // One minus the cover fraction. For example, cover 50 in a 5000 span gives 0.99.
                // With a last section ratio of 1 the Max gives 1, so reaching span k gives k + 1.
                double longestEndAvDist = 1 - code.BarDetailingEndCover() / lastSpan.SpanData.SpanLength;
                double useSectionRatio = Math.Max(longestEndRatio, longestEndAvDist);
                // Max with frameRatio keeps the limit from falling behind the reference point.
                return SpanRatioTools.SnapSpanRatio(Math.Max(longestAvSpan + useSectionRatio, frameRatio));
            }

            /// <summary>
            /// Calculate the signed distance from frame ratio 1 to frame ratio 2.  If the the direction is from a smaller spanNumber
            /// to a larger spanNumber, the distance will be positive.  For identical spanNumbers, the direction is determined by where
            /// spanRatio1 is with respect to spanRatio2.
            /// </summary>
            /// <param name="frame">Frame</param>
            /// <param name="frameRatioStart">starting frame ratio</param>
            /// <param name="frameRatioEnd">ending frame ratio</param>
            /// <returns>Signed distance from start to end</returns>
            public static double CalcFrameDistance(IFrame frame, double frameRatioStart, double frameRatioEnd)
            {
                // Both ratios must lie in [0, Spans.Count], otherwise the method throws. The
                // distance is the partial length of the first and last spans plus every whole span
                // in between. For spans 4000 and 6000, from 0.5 to 1.25 gives 0.5·4000 + 0.25·6000
                // = 3500. The reverse direction gives -3500.
                if (frameRatioStart < 0 || frameRatioStart > frame.Spans.Count)
                    throw new Exception("frameRatioStart outside frame in CalcFrameDistance");
                if (frameRatioEnd < 0 || frameRatioEnd > frame.Spans.Count)
                    throw new Exception("frameRatioEnd outside frame in CalcFrameDistance");

                // The sign depends only on the order of the two arguments. The length is then
                // computed from the smaller ratio to the larger.
                double factor = frameRatioStart > frameRatioEnd ? -1 : 1;
                double tempRatio1 = Math.Min(frameRatioStart, frameRatioEnd);
                double tempRatio2 = Math.Max(frameRatioStart, frameRatioEnd);
                int spanNumber1 = (int)Math.Floor(tempRatio1);
                double spanRatio1 = tempRatio1 - spanNumber1;
                int spanNumber2 = (int)Math.Floor(tempRatio2);
                double spanRatio2 = tempRatio2 - spanNumber2;

                // A ratio equal to Spans.Count floors to a span that does not exist. For example,
                // 2.0 on two spans is rewritten as span 1 at ratio 1.
                if (spanRatio1 == 0 && spanNumber1 > frame.Spans.Count - 1)
                {
                    spanNumber1 = spanNumber1 - 1;
                    spanRatio1 = 1;
                }

                if (spanRatio2 == 0 && spanNumber2 > frame.Spans.Count - 1)
                {
                    spanNumber2 = spanNumber2 - 1;
                    spanRatio2 = 1;
                }
    
                // Both points in one span: the ratio difference times that span's length.
                if (spanNumber1 == spanNumber2)
                {
                    return factor * ((spanRatio2 - spanRatio1)*frame.Spans[spanNumber1].SpanData.SpanLength);
                }
    
                double tempDist = (1-spanRatio1)*frame.Spans[spanNumber1].SpanData.SpanLength;
                tempDist = tempDist + spanRatio2*frame.Spans[spanNumber2].SpanData.SpanLength;
    
                // Spans lying strictly between the two points add their full lengths.
                for (int iSpan = spanNumber1 + 1; iSpan < spanNumber2; iSpan++)
                {
                    tempDist = tempDist + frame.Spans[iSpan].SpanData.SpanLength;
                }
    
                return factor * tempDist;
            }

            /// <summary>
            /// Walks minExtensionLength toward the member end from frameRatio and returns the ratio
            /// reached. It is snapped up and capped at the end of the span where it lands, or
            /// equals Spans.Count if the length runs past the member. For spans 4000 and 6000,
            /// starting at 0.5 with 3500 leaves 1500 after span 0, giving 1.25.
            /// </summary>
            protected static double CalcFrameRatioTowardEnd(IFrame frame, double frameRatio, double minExtensionLength)
            {
                if (frameRatio < 0 || frameRatio > frame.Spans.Count)
                    throw new Exception("frameRatio0 outside frame in CalcFrameDistance");

                double ratio1 = frameRatio;
                double dist = minExtensionLength;
                int spanNumber = 0;
                double spanRatio = 0;
                // The snapped split gives the span whose length converts the distance into a
                // ratio.
                SpanRatioTools.CalcSnappedSpanRatio(frameRatio, out spanNumber, out spanRatio);

                double spanLength = frame.Spans[spanNumber].SpanData.SpanLength;
                // Length left in the current span before its end.
                double curSpanDist = (1 - spanRatio) * spanLength;

                // The whole length fits in the current span. Snapping up can move the ratio past
                // the span end, which Min then trims.
                if (dist <= curSpanDist)
                {
                    double additionalRatio = dist / spanLength;
                    ratio1 = ratio1 + additionalRatio;
                    ratio1 = SpanRatioTools.SnapSpanRatioUp(ratio1);
                    double endOfSpanRatio = spanNumber + 1;
                    return Math.Min(ratio1, endOfSpanRatio);
                }

                // The current span is used up, so walking resumes at the start of the next span.
                dist = dist - curSpanDist;
                ratio1 = spanNumber + 1;
                for (int iSpan = spanNumber + 1; iSpan < frame.Spans.Count; iSpan++)
                {
                    double tempLength = frame.Spans[iSpan].SpanData.SpanLength;
                    if (dist <= tempLength)
                    {
                        double additionalRatio = dist/tempLength;
                        ratio1 = ratio1 + additionalRatio;
                        ratio1 = SpanRatioTools.SnapSpanRatioUp(ratio1);
                        double endOfSpanRatio = iSpan + 1;
                        return Math.Min(ratio1, endOfSpanRatio);
                    }
                    dist = dist - tempLength;
                    ratio1 = iSpan + 1;
                }
    
                // The length runs past the member end, so the result is clamped to the last frame
                // ratio.
                return frame.Spans.Count;
            }

            /// <summary>
            /// Mirror of CalcFrameRatioTowardEnd, walking toward the member start and snapping
            /// down. For spans 4000 and 6000, starting at 1.25 with 3500 uses 1500 of span 1, then
            /// 2000/4000 of span 0, giving 0.5. Running past the start returns 0.
            /// </summary>
            protected static double CalcFrameRatioTowardStart(IFrame frame, double frameRatio, double minExtensionLength)
            {
                if (frameRatio < 0 || frameRatio > frame.Spans.Count)
                    throw new Exception("frameRatio0 outside frame in CalcFrameDistance");

                double ratio1 = frameRatio;
                double dist = minExtensionLength;
                int spanNumber = 0;
                double spanRatio = 0;
                SpanRatioTools.CalcSnappedSpanRatio(frameRatio, out spanNumber, out spanRatio);

                double spanLength = frame.Spans[spanNumber].SpanData.SpanLength;
                // Length already covered in the current span, from its start to frameRatio.
                double curSpanDist = spanRatio*spanLength;
    
                if (dist <= curSpanDist)
                {
                    double additionalRatio = dist / spanLength;
                    ratio1 = ratio1 - additionalRatio;
                    // The ratio is snapped down, then Max keeps it inside the current span.
                    ratio1 = SpanRatioTools.SnapSpanRatioDown(ratio1);
                    double startOfSpanRatio = spanNumber;
                    return Math.Max(ratio1, startOfSpanRatio);
                }

                // Walking resumes at the start of the current span and continues through earlier
                // spans.
                dist = dist - curSpanDist;
                ratio1 = spanNumber;
                for (int iSpan = spanNumber - 1; iSpan >= 0; iSpan--)
                {
                    double tempLength = frame.Spans[iSpan].SpanData.SpanLength;
                    if (dist <= tempLength)
                    {
                        double additionalRatio = dist/tempLength;
                        ratio1 = ratio1 - additionalRatio;
                        ratio1 = SpanRatioTools.SnapSpanRatioDown(ratio1);
                        double startOfSpanRatio = iSpan;
                        return Math.Max(ratio1, startOfSpanRatio);
                    }
        
                    dist = dist - tempLength;
                    ratio1 = iSpan;
                }
    
                return 0;
            }


        /// <summary>
        /// Calculate critical frame ratios for detailing bars to limit the minimal number
        /// of intervals and improve the quality of bar detailing output
        /// </summary>
        /// <param name="rebarDesign">current rebar design</param>
        /// <param name="frame">frame</param>
        /// <param name="barEndMaxRatioInterval">max distance from a critical frame ratio for starting or ending a set of
        /// bars covering a smaller interval</param>
        protected static List<double> CriticalFrameRatios(IIndividualRebarDesign rebarDesign, IFrame frame,
                double barEndMaxRatioInterval = double.PositiveInfinity)
            {
                // Builds sorted, distinct frame ratios within [0, Spans.Count] where bars may
                // start or end. These cover every section ratio, points just outside each bar end,
                // intermediate points toward a reach of 50 bar diameters from each bar end, and
                // points around each transverse zone end. The capacity of 40 only sizes the list
                // at first.
                List<double> criticalRatios = new List<double>(40);

                // first add all frame section ratios
                for (int iSpan = 0; iSpan < frame.Spans.Count; iSpan++)
                {
                    var spanRatios = frame.Spans[iSpan].SectionSpanRatios;
                    foreach (double ratiovar in spanRatios)
                    {
                        double ratio = SpanRatioTools.SnapSpanRatio(ratiovar + iSpan);
                        criticalRatios.Add(ratio);
                    }
                }

                // An intermediate ratio is skipped when another ratio already lies within a tenth
                // of barEndMaxRatioInterval of it.
                double softRatioTolerance = barEndMaxRatioInterval / 10;

                // The snap value places extra points just before a bar's start and just after its
                // end.
                double snap = SpanRatioTools.SnapValue;

                // for each group, break the bars at the frame ratios that each bar
                // starts and ends, plus a little past each start and end
                for (int iGroup = 0; iGroup < rebarDesign.RebarGroups.Count; iGroup++)
                {
                    var group = rebarDesign.RebarGroups[iGroup];
                    for (int iBar = 0; iBar < group.BarGeometry.Count; iBar++)
                    {
                        var geom = group.BarGeometry[iBar];
                        double ratio1 = SpanRatioTools.SnapSpanRatio(geom.StartRatio - snap);
                        double ratio2 = SpanRatioTools.SnapSpanRatio(geom.StartRatio);
                        criticalRatios.Add(ratio1);
                        criticalRatios.Add(ratio2);

                        // The reach is the ratio 50 bar diameters past the bar start, capped at
                        // the bar end. The interval split is done in frame-ratio units. For
                        // example, start 0.2, reach 0.6 and interval 0.15 give floor(0.4/0.15) = 2
                        // intervals. The step 0.4/3 then gives candidates near 0.333, 0.467 and
                        // 0.6.
                        double distToMemberEnd = Math.Min(CalcFrameRatioTowardEnd(frame, geom.StartRatio, 50*group.RebarType.Diameter), geom.EndRatio);
                        double extendableLength = distToMemberEnd - geom.StartRatio;

                        // With the default infinite interval this floor is 0, so one step covers
                        // the whole reach and only its far point is a candidate.
                        double numIntervals = Math.Floor(extendableLength / barEndMaxRatioInterval);
                        double stepBetweenRatios = extendableLength / (numIntervals + 1);

                        for (int iRatio = 1; iRatio <= numIntervals + 1; iRatio++)
                        {
                            double ratio = geom.StartRatio + iRatio * stepBetweenRatios;
                            double desiredFrameRatio = SpanRatioTools.SnapSpanRatio(ratio);
                            if (criticalRatios.FindIndex(x => x.ToleranceEquals(desiredFrameRatio, softRatioTolerance)) < 0)
                            {
                                criticalRatios.Add(desiredFrameRatio);
                            }
                        }

                        // and the same at the end of the member
                        ratio1 = CalcFrameRatioTowardStart(frame, geom.EndRatio, 50*group.RebarType.Diameter);
                        
                        // The back-measured point is not allowed before the bar's own start.
                        ratio1 = Math.Max(ratio1, geom.StartRatio);
                        extendableLength = geom.EndRatio - ratio1;
                        numIntervals = Math.Floor(extendableLength / barEndMaxRatioInterval);
                        stepBetweenRatios = extendableLength / (numIntervals + 1);

                        for (int iRatio = 1; iRatio <= numIntervals + 1; iRatio++)
                        {
                            double ratio = geom.EndRatio - iRatio * stepBetweenRatios;
                            double desiredFrameRatio = SpanRatioTools.SnapSpanRatio(ratio);
                            if (criticalRatios.FindIndex(x => x.ToleranceEquals(desiredFrameRatio, softRatioTolerance)) < 0)
                            {
                                criticalRatios.Add(desiredFrameRatio);
                            }
                        }


                        // The bar end, then one snap value past it, so detailing can break exactly
                        // at and just beyond the end.
                        ratio1 = SpanRatioTools.SnapSpanRatio(geom.EndRatio);
                        criticalRatios.Add(ratio1);
                        

                        ratio2 = SpanRatioTools.SnapSpanRatio(geom.EndRatio + snap);
                        criticalRatios.Add(ratio2);
                    }

                    // also break the bars at any transition in the transverse reinforcing.
                    for (int iTransverseZone = 0; iTransverseZone < rebarDesign.TransverseRebarZones.Count; iTransverseZone++)
                    {
                        var geom = rebarDesign.TransverseRebarZones[iTransverseZone];
                        double ratio1 = SpanRatioTools.SnapSpanRatio(geom.StartRatio - snap);
                        double ratio2 = SpanRatioTools.SnapSpanRatio(geom.StartRatio + snap);
                        double ratio3 = SpanRatioTools.SnapSpanRatio(geom.EndRatio - snap);
                        double ratio4 = SpanRatioTools.SnapSpanRatio(geom.EndRatio + snap);
                        criticalRatios.Add(ratio1);
                        criticalRatios.Add(ratio2);
                        criticalRatios.Add(ratio3);
                        criticalRatios.Add(ratio4);
                    }
                }

                // finally, limit the critical ratios to the member length.
                var minFrameRatio = 0.0;
                var maxFrameRatio = frame.Spans.Count;
                // Distinct works on exact values, so only points that snap to the same double are
                // merged. Points outside [0, Spans.Count] produced by the snap offsets are
                // removed.
                criticalRatios.Sort();
                criticalRatios = criticalRatios.Distinct().ToList();
                criticalRatios.RemoveAll(x => x < minFrameRatio);
                criticalRatios.RemoveAll(x => x > maxFrameRatio);
                return (criticalRatios);
            }

            /// <summary>
            /// Calculcate extension options for rebar and the area of their longitudinal rebar and area for tension development
            /// </summary>
            /// <param name="frame">frame</param>
            /// <param name="rebarDesign">current rebar design</param>
            /// <param name="rebarGroupIndex">zero-indexed value of the rebar group that we're dealing with</param>
            /// <param name="frameRatio">required frame ratio to check</param>
            /// <param name="code">governing code</param>
            /// <param name="AsRawList">output: gross longitudinal reinforcement area for each layer</param>
            /// <param name="AsDevList">output: reinforcement area for calculation of tension development for each layer</param>
            /// <param name="uniqueBarLocations">output: locations of unique (not covered by another bar / not complimentary) bars in each layer</param>
            /// <param name="duplicateBars">output: if there are multiple bars in the same location</param>
            protected
 void CalcRebarComponentInfo(IFrame frame, IIndividualRebarDesign rebarDesign, int rebarGroupIndex,
                double frameRatio, ICode code, out List<List<double>> AsRawList, 
                out List<List<double>> AsDevList, out List<List<IPoint2D>> uniqueBarLocations, out bool duplicateBars)
            {
                // Collects the group's bars that exist at frameRatio and assigns them to layers.
                // For each layer it returns unique bar locations with their raw unit area, and a
                // development area equal to the unit area times the bar's factor from
                // TensionDevelopmentFactors. Bars closer than 0.01 mm to a kept bar count as
                // duplicates.
                var group = rebarDesign.RebarGroups[rebarGroupIndex];

                var rebarLocations = new List<IPoint2D>();
                duplicateBars = false;
                // Bars are taken in BarGeometry order, skipping absent ones.
                // TensionDevelopmentFactors uses the same order, so factor i belongs to location
                // i.
                for (int iBar = 0; iBar < group.BarGeometry.Count; iBar++)
                {
                    var geom = group.BarGeometry[iBar];
                    if (m_designerHelper.BarExistsAtFrameRatio(geom, frameRatio))
                    {
                        rebarLocations.Add(geom.Location);
                    }
                }

                int layerCount;
                List<int> barLayerIndex;
                // barLayerIndex gives the layer of each collected location, and layerCount sizes
                // the per-layer outputs.
                DesignerHelper.CalcLayerInfo(rebarLocations, group.DesignSpec, out barLayerIndex, out layerCount);
                AsRawList = new List<List<double>>(layerCount);
                AsDevList = new List<List<double>>(layerCount);
                uniqueBarLocations = new List<List<IPoint2D>>(layerCount);
                for (int i = 0; i < layerCount; i++)
                {
                    AsRawList.Add(new List<double>());
                    AsDevList.Add(new List<double>());
                    uniqueBarLocations.Add(new List<IPoint2D>());
                }

                // With no bars present, every layer keeps empty lists and duplicateBars stays
                // false.
                if (rebarLocations.Count == 0)
                    return;

                List<double> overlap_capacityRatio = TensionDevelopmentFactors(frame, rebarDesign, rebarGroupIndex,
                    frameRatio, code, barLayerIndex);

                // check that the bars are unique enough, and remove duplicated bars
                for (int i = 0; i < rebarLocations.Count(); i++)
                {
                    int layerIndex = 0;
                    // With a single layer, every bar goes into layer 0 whatever barLayerIndex
                    // holds.
                    if (layerCount > 1)
                        layerIndex = barLayerIndex[i];

                    // A bar is a duplicate when it lies within 0.01 mm of a location already kept
                    // in the same layer.
                    int index = uniqueBarLocations[layerIndex].FindIndex(p => p.Distance(rebarLocations[i]).ToleranceEquals(0, 0.01*CoreUnits.Millimeter));
                    if (index >= 0)
                    {
                        // A duplicate adds no raw area. It only raises the kept bar's development
                        // area when its own factored area is larger.
                        AsDevList[layerIndex][index] = Math.Max(AsDevList[layerIndex][index], group.RebarType.UnitAs * overlap_capacityRatio[i]);
                        duplicateBars = true;
                    }
                    else
                    {
                        AsRawList[layerIndex].Add(group.RebarType.UnitAs);
                        AsDevList[layerIndex].Add(group.RebarType.UnitAs * overlap_capacityRatio[i]);
                        uniqueBarLocations[layerIndex].Add(rebarLocations[i]);
                    }
                }
            }

            /// <summary>
            /// Calculate how much to reduce the tension development area given lacking space to develop formula-required length on one or both sides
            /// </summary>
            /// <param name="frame">frame</param>
            /// <param name="rebarDesign">current rebar design</param>
            /// <param name="rebarGroupIndex">zero-indexed value of the rebar group that we're dealing with</param>
            /// <param name="frameRatio">frame ratio to calculate around</param>
            /// <param name="code">governing code</param>
            /// <param name="layerIndexes">index of layer being calculated</param>
            /// <returns>List of factors to multiply area by to take overlap into account per bar</returns>
            public List<double> TensionDevelopmentFactors(IFrame frame, IIndividualRebarDesign rebarDesign, int rebarGroupIndex, 
                double frameRatio, ICode code, List<int> layerIndexes = null)

            {
                // For each bar that exists at frameRatio, returns a factor between 0 and 1 in
                // BarGeometry order. The factor is 0 when the bar does not reach its requested
                // extension on either side. Otherwise it is the smaller ratio of available length
                // to tension development length on the two sides, capped at 1.
                frameRatio = SpanRatioTools.SnapSpanRatio(frameRatio);
                int minusSpanNumber;
                double minusSpanRatio;
                int plusSpanNumber;
                double plusSpanRatio;

                // find the concreteSection objects on either side of frameRatio
                IConcreteSection minusSect = FindConcreteSection(frame, frameRatio, -1, out minusSpanNumber, out minusSpanRatio);
                IConcreteSection plusSect = FindConcreteSection(frame, frameRatio, 1, out plusSpanNumber, out plusSpanRatio);
                IConcreteSection minusSectAtRatio = minusSect;
                IConcreteSection plusSectAtRatio = plusSect;
                var group = rebarDesign.RebarGroups[rebarGroupIndex];
                // Bar count passed to the development length calculation. When layerIndexes is
                // given, it is replaced for each bar by the count in that bar's layer.
                int barCount = group.BarCountAtFrameRatio(frameRatio, m_designerHelper.BarExistsAtFrameRatio);

                if (layerIndexes != null)
                {
                    // layerIndexes must hold exactly one entry per bar present at frameRatio,
                    // otherwise this throws.
                    if (layerIndexes.Count != group.BarCountAtFrameRatio(frameRatio, m_designerHelper.BarExistsAtFrameRatio))
                        throw new Exception("wrong list size for layerNumber in TensionDevelopmentFactors");
                }

                List<double> overlap_capacityRatio = new List<double>();
                // Counts the bars skipped so far, so iBar minus this value is the bar's position
                // among present bars and indexes layerIndexes.
                int existingBarCount = 0;
                // The transverse zone at frameRatio feeds the zone data in the development length
                // call. It can be null.
                var zone = rebarDesign.TransverseZoneAtFrameRatio(frameRatio, 0);
                for (int iBar = 0; iBar < group.BarGeometry.Count; iBar++)
                {
                    var geom = group.BarGeometry[iBar];
                    
                    if (!m_designerHelper.BarExistsAtFrameRatio(geom, frameRatio))
                    {
                        ++existingBarCount;
                        continue;
                    }

                    if (layerIndexes != null)
                    {
                        int layer = layerIndexes[iBar - existingBarCount];
                        barCount = layerIndexes.Count(x => x == layer);
                    }

                    // Available distances come from the bar's own location, so bars at different
                    // positions in the section can have different limits.
                    double availableStartDistance = AvailableExtensionDistanceStart(frame, geom.Location, frameRatio, code);
                    double availableEndDistance = AvailableExtensionDistanceEnd(frame, geom.Location, frameRatio, code);
                    double distToBarStart = Math.Max(0, CalcFrameDistance(frame, geom.StartRatio, frameRatio));
                    double distToBarEnd = Math.Max(0, CalcFrameDistance(frame, frameRatio, geom.EndRatio));
                    double toleranceStart = frame.Spans[minusSpanNumber].SpanData.SpanLength * SpanRatioTools.SnapValue;
                    double toleranceEnd = frame.Spans[plusSpanNumber].SpanData.SpanLength * SpanRatioTools.SnapValue;
                    // A side counts as having enough space when the bar already runs at least to
                    // the available limit, within one snap value of that side's span length.
                    bool startIsEnough = distToBarStart.ToleranceGreaterThanOrEqualTo(availableStartDistance, toleranceStart);
                    bool endIsEnough = distToBarEnd.ToleranceGreaterThanOrEqualTo(availableEndDistance, toleranceEnd);

                    minusSect = minusSectAtRatio;
                    plusSect = plusSectAtRatio;
                    // When a bar lies outside the section on one side, that side uses the other
                    // side's section, so both calls get a section that contains the bar.
                    if (!minusSect.SectionShape.Contains(geom.Location))
                        minusSect = plusSect;
                    if (!plusSect.SectionShape.Contains(geom.Location))
                        plusSect = minusSect;

                    double reqStartLength = code.RequestedExtensionLength(minusSect, rebarDesign, frameRatio, geom.StartHookType, startIsEnough);
                    double reqEndLength = code.RequestedExtensionLength(plusSect, rebarDesign, frameRatio, geom.EndHookType, endIsEnough);

                    // A bar short of its requested extension on either side gets factor 0 and adds
                    // no development area.
                    if ((distToBarStart < reqStartLength) || (distToBarEnd < reqEndLength))
                    {
                        overlap_capacityRatio.Add(0);
                        continue;
                    }

                    // When the requested extensions are additive, they are subtracted first, so
                    // only the remaining length counts toward development.
                    if (code.RequestedExtensionAdditive)
                    {
                        distToBarStart = distToBarStart - reqStartLength;
                        distToBarEnd = distToBarEnd - reqEndLength;
                    }

                    // ignoring equilibrium area due to inserted hook because we don't have
                    // an accurate knowledge of how much area the hook still adds, or maybe does
                    // not add because it determines min area in lieu of having an actual gross
                    // area vs dev-for-tension area.

                    var zoneData = zone != null ? zone.TransverseRebarData(group.Position) : null;
                    // The smallest positive centre spacing in the group, or 0 when there is none.
                    // Zero spacings are filtered out before Min.
                    var spacings = group.BarCenterSpacings().ToList();
                    spacings = spacings.FindAll(s => s > 0);
                    double barCenterSpacing = 0;
                    if (spacings.Count() > 0)
                        barCenterSpacing = spacings.Min();


                    double tensionDevelopmentLengthMinusRatio = code.TensionDevelopmentLength(geom.StartHookType, minusSect, group.Position,
                        group.RebarType, geom.Location, barCenterSpacing, barCount, zoneData);

                    double tensionDevelopmentLengthPlusRatio = code.TensionDevelopmentLength(geom.EndHookType, plusSect, group.Position,
                        group.RebarType, geom.Location, barCenterSpacing, barCount, zoneData);

                    double minusRatio;
                    if (tensionDevelopmentLengthMinusRatio <= 0)
                    { // hopefully if the development length is 0, we don't have to worry about the overage
                        // A development length of zero or less gives a full ratio on this side.
                        // This also avoids dividing by zero.
                        minusRatio = 1;
                    }
                    else
                    {
                       minusRatio = distToBarStart / tensionDevelopmentLengthMinusRatio;
                    }

                    double plusRatio;
                    if (tensionDevelopmentLengthPlusRatio <= 0)
                    { // hopefully if the development length is 0, we don't have to worry about the overage
                        plusRatio = 1;
                    }
                    else
                    {
                        plusRatio = distToBarEnd / tensionDevelopmentLengthPlusRatio;
                    }

                    // For example, start 600 over development 800 gives 0.75, and end 1200 over
                    // 800 gives 1.5. The minimum, 0.75, is below the cap of 1 and is kept.
                    double extensionRatio = Math.Min(minusRatio, plusRatio);
                    extensionRatio = Math.Min(extensionRatio, 1); // because additional bonus from cover/clear_spacing isn't included
                    overlap_capacityRatio.Add(extensionRatio);
                }

                return (overlap_capacityRatio);
            }

            /// <summary>
            /// Visits the rebar frame ratios between regionTerminationRatio and peakRatio, starting
            /// from the termination end and moving toward the peak. At each ratio it checks the
            /// area and spacing demand there. It extends each bar end in barRatios far enough
            /// beyond that ratio to develop, moving to later hook options when needed. The final
            /// option of each bar sets barHooks.
            /// </summary>
            private void ExtendAndDevelopBars(List<double> rebarFrameRatios, double regionTerminationRatio, double peakRatio,
                IFrame frame, IFrameDesign rebarDesign, IRebarDesignSpec rebarDesignSpec, IIndividualRebarSection rebar,
                ICode code, IRebarSection peakRebarSection, List<IPoint2D> rebarLocations, List<double> availableExtensionRatios,
                List<int> continuousBarLocations, int directionFactor, ref List<double> barRatios, ref List<int> barHooks)
            {
                // The input list is sorted, so after FindAll it rises from min to max. Reversing
                // it for the end side makes both directions start at the termination ratio.
                double minRatio = Math.Min(regionTerminationRatio, peakRatio);
                double maxRatio = Math.Max(regionTerminationRatio, peakRatio);
                var switchedRegionRatios = rebarFrameRatios.FindAll(x => x >= minRatio && x <= maxRatio);
                switchedRegionRatios = switchedRegionRatios.Distinct().ToList();

                if (directionFactor > 0)
                    switchedRegionRatios.Reverse();

                // Each bar's bounded position along the spec's reinforced curve, compared below
                // with the range that each section's bars cover.
                List<double> fractionDownBars = new List<double>();
                foreach (IPoint2D vPoint in rebarLocations)
                {
                    fractionDownBars.Add(rebarDesignSpec.ReinforcedGeometric.FractionBounded(vPoint));
                }

                // Current hook option index per bar. It starts at 0 and only moves forward as
                // later ratios need more length.
                int[] efficientBarLocation = new int[rebarLocations.Count];
                // Once set, it stays set for the rest of the walk. From then on non-continuous
                // bars are counted, measured and extended like continuous ones.
                bool prevBarExpanded = false;
                // Stays set once any section has components with different curve coverage. It is
                // one of the triggers for expanding bars.
                bool innerBarExpanded = false;
                // Development area demand at the previously visited ratio, used in the
                // effectiveness interpolation.
                double interval = 0;

                for (int iR = 0; iR < switchedRegionRatios.Count; iR++)
                {
                    double desiredSwitchedRatio = switchedRegionRatios[iR];

                    int minusSpanNumber;
                    double minusSpanRatio;
                    // The section on the directionFactor side and the one on the opposite side,
                    // passed to CalculateDevAndExtensionLengths as the main and alternate
                    // sections.
                    var minusSect = FindConcreteSection(frame, desiredSwitchedRatio, directionFactor, out minusSpanNumber, out minusSpanRatio);

                    int plusSpanNumber;
                    double plusSpanRatio;
                    var plusSect = FindConcreteSection(frame, desiredSwitchedRatio, -directionFactor, out plusSpanNumber, out plusSpanRatio);

                    // The bar demand at this ratio comes from the design section found for the
                    // directionFactor side.
                    var rebarSections = rebarDesign.SpanDesigns[minusSpanNumber].SectionDesignAtSpanRatio(minusSpanRatio)
                        .Rebar.LongitudinalBarsForDesignSpec(rebarDesignSpec);

                    double removeBarCount = 0;
                    double removeGoverningAsTension = 0;
                    double minPattern_fractionDown = 1;
                    double minPattern_fractionDownDev = 1;
                    double maxPattern_fractionDown = 0;
                    double maxPattern_fractionDownDev = 0;
                    // Adds up raw and development area at this section. It also records the range
                    // of curve positions covered by each component's first and last bars,
                    // separately for components with raw area and with development area.
                    foreach (IRebarSectionComponent rebarComponent in rebarSections)
                    {
                        removeBarCount += rebarComponent.AsRaw;
                        removeGoverningAsTension += rebarComponent.AsDevTension;

                        var localSectionLocs = rebarComponent.BarLocations();
                        var startLocForSkewness = localSectionLocs.Count() > 0 ? localSectionLocs.First() : null;
                        var endLocForSkewness = localSectionLocs.Count() > 0 ? localSectionLocs.Last() : null;

                        double fractionDownLocalBarStart = startLocForSkewness != null
                            ? rebarDesignSpec.ReinforcedGeometric.FractionBounded(startLocForSkewness)
                            : 0;

                        double fractionDownLocalBarEnd = endLocForSkewness != null
                            ? rebarDesignSpec.ReinforcedGeometric.FractionBounded(endLocForSkewness)
                            : 0;

                        if (rebarComponent.AsRaw > 0)
                        {
                            maxPattern_fractionDown = Math.Max(maxPattern_fractionDown, fractionDownLocalBarStart);
                            maxPattern_fractionDown = Math.Max(maxPattern_fractionDown, fractionDownLocalBarEnd);
                            minPattern_fractionDown = Math.Min(minPattern_fractionDown, fractionDownLocalBarStart);
                            minPattern_fractionDown = Math.Min(minPattern_fractionDown, fractionDownLocalBarEnd);
                        }

                        if (rebarComponent.AsDevTension > 0)
                        {
                            maxPattern_fractionDownDev = Math.Max(maxPattern_fractionDownDev, fractionDownLocalBarStart);
                            maxPattern_fractionDownDev = Math.Max(maxPattern_fractionDownDev, fractionDownLocalBarEnd);
                            minPattern_fractionDownDev = Math.Min(minPattern_fractionDownDev, fractionDownLocalBarStart);
                            minPattern_fractionDownDev = Math.Min(minPattern_fractionDownDev, fractionDownLocalBarEnd);
                        }
                    }

                    // Components with different curve coverage set innerBarExpanded.
                    if (rebarSections.Count > 1 && !ComponentsHaveIdenticalSpecGeometricCoverage(rebarDesignSpec, rebarSections))
                    {
                        innerBarExpanded = true;
                    }

                    // At an interior span boundary, the design section of the adjoining span
                    // (ratio 0 of the next or ratio 1 of the previous) is also read. Its values
                    // replace this section's whenever its area is larger.
                    if (desiredSwitchedRatio > 0 &&
                        desiredSwitchedRatio < frame.Spans.Count &&
                        desiredSwitchedRatio % 1 == 0)
                    {
                        IRebarSection rebarSection;
                        // A positive span ratio means the lookup landed at the end of a span, so
                        // the adjoining section is the next span's start. Otherwise it is the
                        // previous span's end.
                        if (minusSpanRatio > 0)
                        {
                            rebarSection = rebarDesign.SpanDesigns[minusSpanNumber + 1].SectionDesignAtSpanRatio(0).Rebar;
                        }
                        else
                        {
                            rebarSection = rebarDesign.SpanDesigns[minusSpanNumber - 1].SectionDesignAtSpanRatio(1).Rebar;
                        }

                        var rebarSectionComponents = rebarSection.LongitudinalBarsForDesignSpec(rebarDesignSpec);
                        double tempMaxPatternStart = 0;
                        double tempMaxPatternEnd = 0;
                        double tempMinPatternStart = 1;
                        double tempMinPatternEnd = 1;
                        double addRemoveBarCount = 0;
                        double addRemoveGoverningAsTension = 0;
                        foreach (IRebarSectionComponent rebarComponent in rebarSectionComponents)
                        {
                            addRemoveBarCount += rebarComponent.AsRaw;
                            addRemoveGoverningAsTension += rebarComponent.AsDevTension;
                            var localSectionLocs = rebarComponent.BarLocations();
                            var startLocForSkewness = localSectionLocs.Count() > 0 ? localSectionLocs.First() : null;
                            var endLocForSkewness = localSectionLocs.Count() > 0 ? localSectionLocs.Last() : null;

                            double fractionDownLocalBarStart = startLocForSkewness != null ? rebarDesignSpec.ReinforcedGeometric.FractionBounded(startLocForSkewness) : 0;
                            double fractionDownLocalBarEnd = endLocForSkewness != null ? rebarDesignSpec.ReinforcedGeometric.FractionBounded(endLocForSkewness) : 0;

                            if (rebarComponent.AsRaw > 0)
                            {
                                tempMinPatternStart = Math.Min(tempMinPatternStart, fractionDownLocalBarStart);
                                tempMinPatternStart = Math.Min(tempMinPatternStart, fractionDownLocalBarEnd);
                                tempMaxPatternStart = Math.Max(tempMaxPatternStart, fractionDownLocalBarStart);
                                tempMaxPatternStart = Math.Max(tempMaxPatternStart, fractionDownLocalBarEnd);
                            }

                            if (rebarComponent.AsDevTension > 0)
                            {
                                tempMinPatternEnd = Math.Min(tempMinPatternEnd, fractionDownLocalBarStart);
                                tempMinPatternEnd = Math.Min(tempMinPatternEnd, fractionDownLocalBarEnd);
                                tempMaxPatternEnd = Math.Max(tempMaxPatternEnd, fractionDownLocalBarStart);
                                tempMaxPatternEnd = Math.Max(tempMaxPatternEnd, fractionDownLocalBarEnd);
                            }
                        }

                        // Raw area and its coverage range are taken from the adjoining section
                        // only when its raw area is larger. Development area is compared
                        // separately below.
                        if (addRemoveBarCount > removeBarCount)
                        {
                            removeBarCount = addRemoveBarCount;
                            minPattern_fractionDown = tempMinPatternStart;
                            maxPattern_fractionDown = tempMaxPatternStart;
                            if (rebarSectionComponents.Count > 1 && !ComponentsHaveIdenticalSpecGeometricCoverage(rebarDesignSpec, rebarSectionComponents))
                            {
                                innerBarExpanded = true;
                            }
                        }


                        if (addRemoveGoverningAsTension > removeGoverningAsTension)
                        {
                            removeGoverningAsTension = addRemoveGoverningAsTension;
                            minPattern_fractionDownDev = tempMinPatternEnd;
                            maxPattern_fractionDownDev = tempMaxPatternEnd;
                            if (rebarSectionComponents.Count > 1 && !ComponentsHaveIdenticalSpecGeometricCoverage(rebarDesignSpec, rebarSectionComponents))
                            {
                                innerBarExpanded = true;
                            }
                        }
                    } 


                    // count and countContinuous tally continuous bars, countNotContinous and
                    // countContinuousTemp the others. The first of each pair uses the raw range,
                    // the second the development range. A bar is counted when its position lies in
                    // the range or the section has no such area.
                    int count = 0;
                    int countContinuous = 0;
                    int countNotContinous = 0;
                    int countContinuousTemp = 0;

                    for (int iBarLocation = 0; iBarLocation < rebarLocations.Count; iBarLocation++)
                    {
                        double fractionDownUsed = fractionDownBars[iBarLocation];

                        if (continuousBarLocations[iBarLocation] == 0)
                        {
                            if ((removeBarCount == 0) || ((fractionDownUsed >= minPattern_fractionDown) && (fractionDownUsed <= maxPattern_fractionDown)))
                                countNotContinous++;

                            if ((removeGoverningAsTension == 0) || ((fractionDownUsed >= minPattern_fractionDownDev) && (fractionDownUsed <= maxPattern_fractionDownDev)))
                                countContinuousTemp++;
                        }
                        else
                        {
                            if ((removeBarCount == 0) || ((fractionDownUsed >= minPattern_fractionDown) && (fractionDownUsed <= maxPattern_fractionDown)))
                                count++;

                            if ((removeGoverningAsTension == 0) || ((fractionDownUsed >= minPattern_fractionDownDev) && (fractionDownUsed <= maxPattern_fractionDownDev)))
                                countContinuous++;
                        }
                    }

                    // Raw bars that can supply area here: the continuous ones, plus the
                    // non-continuous ones once expansion has happened.
                    int countPotential = count;
                    if (prevBarExpanded)
                        countPotential = countPotential + countNotContinous;

                    double propAs = countPotential*rebar.UnitAs;

                    List<IPoint2D> tempRebarLocations = new List<IPoint2D>(rebarLocations); // temporary copy so we can delete non-interesting bars when they are not continuous and we are not prevbar expanded
                    if (!prevBarExpanded)
                    {
                        // The copy is trimmed from the back so RemoveAt does not shift indexes
                        // still to be visited.
                        for (int i = rebarLocations.Count - 1; i >= 0; i--)
                        {
                            if (continuousBarLocations[i] == 0)
                            {
                                tempRebarLocations.RemoveAt(i);
                            }
                        }
                    }

                    var barSpacings = DesignerHelper.PointSpacing(tempRebarLocations);
                    // The largest of the point spacings, or infinity when fewer points remain.
                    // With infinity the spacing check below is true.
                    double minBarSpacing = barSpacings.Count == 0 ? double.PositiveInfinity : barSpacings.Max();

                    // Position of this bar type in the spec's list, used for its centre spacing
                    // limit. It stays -1 when no type matches.
                    int barTypeLocation = -1;
                    for(int iBar = 0; iBar < rebarDesignSpec.BarTypeCount; iBar++)
                    {
                        if (rebar.Equals(rebarDesignSpec.BarType(iBar)))
                        {
                            barTypeLocation = iBar;
                            break;
                        }
                    }

                    // A bar is included when its available limit lies at or beyond this ratio in
                    // the walk direction. Before expansion, non-continuous bars are left out.
                    List<bool> additionalExtensionRatio = new List<bool>(availableExtensionRatios.Count());
                    for (int i = 0; i < availableExtensionRatios.Count(); i++)
                    {
                        if ((availableExtensionRatios[i] - desiredSwitchedRatio) * directionFactor >= 0)
                        {
                            additionalExtensionRatio.Add(true);
                        }
                        else
                        {
                            additionalExtensionRatio.Add(false);
                        }

                        if (!prevBarExpanded)
                        {
                            if (continuousBarLocations[i] == 0)
                            {
                                additionalExtensionRatio[i] = false;
                            }
                        }
                    }

                    var components = peakRebarSection.LongitudinalBarsForDesignSpec(rebarDesignSpec);

                    List<double> devLengths;
                    List<double> minDevLengths;
                    List<double> requestedExtensionLengths;
                    CalculateDevAndExtensionLengths(minusSect, plusSect, peakRebarSection, code, components,
                        rebarLocations, additionalExtensionRatio,
                        out devLengths, 
                        out minDevLengths, 
                        out requestedExtensionLengths);

                    // Any of these conditions, or innerBarExpanded, triggers the one-time
                    // expansion below.
                    bool isTensionAreaInsufficient = propAs < removeBarCount;

                    bool isBarSpacingTooLarge = minBarSpacing > rebarDesignSpec.MaxCenterSpacing(barTypeLocation);
                    bool isTooFewBars = tempRebarLocations.Count < rebarDesignSpec.MinimumNumBars;

                    // Expansion runs at most once per call, because prevBarExpanded is never
                    // cleared.
                    if ((!prevBarExpanded) && (innerBarExpanded | isTensionAreaInsufficient | isBarSpacingTooLarge | isTooFewBars))
                    {
                        // we need to expand the bars.  This region is too far from the regions
                        // where this group of bars exist.
                        prevBarExpanded = true;

                        // Effectiveness interpolates how far back toward the previous ratio the
                        // extra bars are needed. For example, demand 1000, supply 600 and previous
                        // demand 200 give 400/800 = 0.5. A previous demand of 800 gives 2, which
                        // is clamped to 1. At the first ratio it stays 0.
                        double effectiveness = 0;
                        if (iR > 0 && removeGoverningAsTension > propAs)
                        {
                            if (removeGoverningAsTension <= interval)
                            {
                                effectiveness = 1;
                            }
                            else
                            {
                                effectiveness = (removeGoverningAsTension - propAs) / (removeGoverningAsTension - interval);
                            }
                        }

                        effectiveness = Math.Max(effectiveness, 0);
                        effectiveness = Math.Min(effectiveness, 1);

                        // A fraction of the step from the previous ratio, converted to length with
                        // the span length. For example, 1.4 to 1.2 with effectiveness 0.5 gives
                        // 0.1 of a 5000 span, which is 500.
                        double effectivenessDistance = (iR == 0) ? 0 : Math.Abs(desiredSwitchedRatio - switchedRegionRatios[iR - 1]) * effectiveness;
                        double effectivenessLength = effectivenessDistance * frame.Spans[minusSpanNumber].SpanData.SpanLength;

                        // Non-continuous bars get their end placed that distance plus their
                        // requested extension beyond this ratio, clamped to their available limit.
                        for (int i = 0; i < barRatios.Count(); i++)
                        {
                            if (continuousBarLocations[i] == 0)
                            {
                                double lengthChange = effectivenessLength + requestedExtensionLengths[efficientBarLocation[i]];
                                
                                if (directionFactor < 1)
                                {
                                    double modifiedEndRatio = CalcFrameRatioTowardStart(frame, desiredSwitchedRatio, lengthChange);
                                    modifiedEndRatio = Math.Max(modifiedEndRatio, availableExtensionRatios[i]);
                                    barRatios[i] = modifiedEndRatio;
                                }
                                else
                                {
                                    double modifiedEndRatio = CalcFrameRatioTowardEnd(frame, desiredSwitchedRatio, lengthChange);
                                    modifiedEndRatio = Math.Min(modifiedEndRatio, availableExtensionRatios[i]);
                                    barRatios[i] = modifiedEndRatio;
                                }
                            }
                        }

                        // After expansion the supply counts every raw bar in range, continuous or
                        // not.
                        propAs = ((count + countNotContinous)*rebar.UnitAs);
                    }

                    // This ratio's development demand becomes the previous value for the next
                    // ratio.
                    interval = removeGoverningAsTension;

                    for (int iBarLocation = 0; iBarLocation < rebarLocations.Count; iBarLocation++)
                    {
                        if (prevBarExpanded || continuousBarLocations[iBarLocation] > 0)
                        {
                            // Options are tried from the bar's current one. An earlier ratio may
                            // already have moved the bar past option 0.
                            for (int iExtension = efficientBarLocation[iBarLocation];
                                iExtension < m_barEndDetailingOrder.DetailingOptionCount;
                                iExtension++)
                            {
                                // Bars able to supply development area here; non-continuous ones
                                // count only after expansion.
                                double propAs_forGoverningAsTension = countContinuous*rebar.UnitAs;
                                if (prevBarExpanded)
                                    propAs_forGoverningAsTension += countContinuousTemp*rebar.UnitAs;

                                double parbarTensionCapacityFactor = 1;
                                if (propAs_forGoverningAsTension > 0)
                                {
                                    // Development length is scaled by demand over supply. For
                                    // example, demand 600 against 3 bars of 300 gives 600/900 ≈
                                    // 0.667.
                                    parbarTensionCapacityFactor = Math.Min(1, removeGoverningAsTension/propAs_forGoverningAsTension);
                                }

                                // The scaled length is kept at or above the option's minimum,
                                // unless it is zero.
                                double reducedDevLength = devLengths[iExtension]*parbarTensionCapacityFactor;
                                reducedDevLength = reducedDevLength > 0
                                    ? Math.Max(reducedDevLength, minDevLengths[iExtension])
                                    : 0;

                                double requestedExtensionLength = requestedExtensionLengths[iExtension];
                                double baseReqLength = 0;
                                // For example, with a requested extension of 500 and a reduced
                                // development length of 400, non-additive gives 400 + 100 = 500
                                // and additive gives 900.
                                if (code.RequestedExtensionAdditive)
                                {
                                    baseReqLength = requestedExtensionLength;
                                }
                                else 
                                {
                                    baseReqLength = Math.Max(0, requestedExtensionLength - reducedDevLength);
                                }

                                double totalRequiredLength = reducedDevLength + baseReqLength;

                                // Length from this ratio out to the bar's current end in the walk
                                // direction. It is clamped at zero when the end lies behind the
                                // ratio.
                                double actualLength = directionFactor * CalcFrameDistance(frame, desiredSwitchedRatio, barRatios[iBarLocation]);
                                actualLength = Math.Max(actualLength, 0);
                                // The current end already gives enough length, so the bar keeps
                                // this option and the option loop stops.
                                if (actualLength >= totalRequiredLength)
                                {
                                    efficientBarLocation[iBarLocation] = iExtension;
                                    break;
                                }

                                // Room left between the current end and the bar's available limit.
                                double remainingLength = Math.Max(0,
                                    directionFactor*CalcFrameDistance(frame, barRatios[iBarLocation], availableExtensionRatios[iBarLocation]));
                                double moreLengthNeeded = totalRequiredLength - actualLength;
                                if (moreLengthNeeded > remainingLength)
                                {
                                    // if we can't get to the base required length, just extend it the whole way
                                    barRatios[iBarLocation] = availableExtensionRatios[iBarLocation];
                                    // The loop does not stop here, so the next option is checked
                                    // with the bar already reaching its limit.
                                    efficientBarLocation[iBarLocation] = iExtension;
                                }
                                else
                                {
                                    // else move toward the required length
                                    if (directionFactor > 0)
                                        barRatios[iBarLocation] = CalcFrameRatioTowardEnd(frame, barRatios[iBarLocation], moreLengthNeeded);
                                    else
                                        barRatios[iBarLocation] = CalcFrameRatioTowardStart(frame, barRatios[iBarLocation], moreLengthNeeded);
                                    // The bar was moved by the shortfall, so this option is kept
                                    // and the loop stops.
                                    efficientBarLocation[iBarLocation] = iExtension;
                                    break;
                                }
                            }
                        }
                    }
                }

                // Hook types are read from the final option index of each bar after every ratio
                // has been visited.
                for (int iBarLocation = 0; iBarLocation < rebarLocations.Count; iBarLocation++)
                {
                    barHooks[iBarLocation] = m_barEndDetailingOrder.BarHook(efficientBarLocation[iBarLocation]);
                }
            }

            /// <summary>
            /// True when every component's first and last bars cover the same range of the
            /// reinforced curve within 0.0001. False as soon as a component has no bars or a
            /// different range. Also true for an empty or single-component list.
            /// </summary>
            private static bool ComponentsHaveIdenticalSpecGeometricCoverage(IRebarDesignSpec rebarDesignSpec, IReadOnlyList<IRebarSectionComponent> components)
            {

                double? extents_start = null;
                double? extents_end = null;
                foreach (IRebarSectionComponent component in components)
                {
                    IReadOnlyList<IPoint2D> barClusterLocations = component.BarLocations();
                    if (barClusterLocations.Count == 0)
                        return false;

                    double locFractionDownEdge0 = rebarDesignSpec.ReinforcedGeometric.FractionBounded(barClusterLocations.First());
                    double locFractionDownEdge1 = rebarDesignSpec.ReinforcedGeometric.FractionBounded(barClusterLocations.Last());

                    if (extents_start == null)
                    {
                        extents_start = Math.Min(locFractionDownEdge0, locFractionDownEdge1);
                        extents_end = Math.Max(locFractionDownEdge0, locFractionDownEdge1);
                        continue;
                    }

                    bool isSimilar_start = extents_start.Value.ToleranceEquals(Math.Min(locFractionDownEdge0, locFractionDownEdge1), 0.0001);
                    bool isSimilar_end = extents_end.Value.ToleranceEquals(Math.Max(locFractionDownEdge0, locFractionDownEdge1), 0.0001);

                    if (!isSimilar_start || !isSimilar_end)
                        return false;
                }

                return true;
            }


            /// <summary>
            /// Calculate detailing information for bars in a single region in a frame
            /// </summary>
            /// <param name="rebarFrameRatios">list of frame ratios where rebar exists</param>
            /// <param name="regionStartRatio">location where the designer has indicated a continuous bar region starts</param>
            /// <param name="regionEndRatio">locatoin where the designer has indicated a continuous bar region ends</param>
            /// <param name="regionPeakSpan">span index containing the maximum rebar area for tension development</param>
            /// <param name="regionPeakSpanRatio">span ratio at the maximum rebar area for tension development</param>
            /// <param name="frame">frame object</param>
            /// <param name="rebarDesign">rebar design object</param>
            /// <param name="rebarDesignSpec">rebar design specifications</param>
            /// <param name="code">governing code</param>
            /// <param name="continuousBarFraction">fraction of bars that are considered the same region but that are continuous</param>
            /// <param name="rebarLocations">output: locations of all rebar within the region (across the section)</param>
            /// <param name="startRatios">output: modified start ratios for each bar in the detailed region</param>
            /// <param name="endRatios">output: modified end ratios for each bar in the detailed region</param>
            /// <param name="startHooks">output: bar hook types for each bar in the detailed region</param>
            /// <param name="endHooks">output: bar hook types for each bar in the detailed region</param>
            /// <param name="rebar">output: rebar description for the region</param>
            protected void CalcRegionBarDetailingInfo(List<double> rebarFrameRatios,
                double regionStartRatio, double regionEndRatio, int regionPeakSpan,
                double regionPeakSpanRatio, IFrame frame, IFrameDesign rebarDesign, IRebarDesignSpec rebarDesignSpec,
                ICode code, double continuousBarFraction,
                out List<IPoint2D> rebarLocations, out List<double> startRatios, 
                out List<double> endRatios, 
                out List<int> startHooks, out List<int> endHooks,
                out IIndividualRebarSection rebar)
            {
                // Detailing starts from the design section at the region's peak. Its components
                // give the bars that are detailed.
                var peakRebarSection = rebarDesign.SpanDesigns[regionPeakSpan].SectionDesignAtSpanRatio(regionPeakSpanRatio).Rebar;
                var components = peakRebarSection.LongitudinalBarsForDesignSpec(rebarDesignSpec);

                // Peak as a snapped frame ratio. Every bar's start and end begin here.
                double peakRatio = SpanRatioTools.SnapSpanRatio(regionPeakSpan + regionPeakSpanRatio);
                rebarLocations = new List<IPoint2D>();
                rebar = null;
                List<double> availableStartRatios = new List<double>();
                List<double> availableEndRatios = new List<double>();
                startRatios = new List<double>();
                endRatios = new List<double>();
                startHooks = new List<int>();
                endHooks = new List<int>();

                // now get the component order for connecting bar groups to each other in order
                List<double> allLocations = new List<double>(components.Count());
                // The key for each component is the smaller curve position of its two geometric
                // end points. It is used to order components across the section.
                for (int ic = 0; ic < components.Count(); ic++)
                {
                    IRebarSectionComponent component = components[ic];
                    double locFractionDownEdge0 = rebarDesignSpec.ReinforcedGeometric.FractionUnbounded(component.ReinforcedGeometric.StartPoint);
                    double locFractionDownEdge1 = rebarDesignSpec.ReinforcedGeometric.FractionUnbounded(component.ReinforcedGeometric.EndPoint);
                    allLocations.Add(Math.Min(locFractionDownEdge0, locFractionDownEdge1));
                }

                // Distinct sorted keys. Components that share a key are gathered together by the
                // loop below.
                List<double> orderedLocations = new List<double>(allLocations);
                orderedLocations.Sort();
                orderedLocations = orderedLocations.Distinct().ToList();


                // place them in order
                List<IRebarSectionComponent> orderedComponents = new List<IRebarSectionComponent>(components.Count());
                // For each key in ascending order, every component with that key is appended in
                // its original order. The result is a stable sort by position.
                for (int il = 0; il < orderedLocations.Count(); il++)
                {
                    double nextRatio = orderedLocations[il];

                    int startIndex = 0;
                    while (true)
                    {
                        int index = allLocations.FindIndex(startIndex, ratio => ratio == nextRatio);
                        if (index < 0)
                            break;

                        // add that bar cluster
                        orderedComponents.Add(components[index]);

                        // look for the next match
                        startIndex = index + 1;
                    }
                }

                // Every component must be placed exactly once, otherwise this throws.
                if (components.Count() != orderedComponents.Count())
                    throw new Exception("Sorting error in CalcRegionBarDetailingInfo()");

                // Now fill the structure
                foreach (IRebarSectionComponent component in orderedComponents)
                {
                    // Bar data are filled in component order, so the index of a bar in
                    // rebarLocations is shared by all per-bar lists.
                    var locations = component.BarLocations();
                    for (int iBar = 0; iBar < locations.Count; iBar++)
                    {
                        var vBarLocation = locations[iBar];
                        // The bar type comes from the first component that has bars. It stays null
                        // when no component has bars.
                        if (rebar == null)
                            rebar = component.RebarType;
                        rebarLocations.Add(vBarLocation);
                        // The available limits are measured from the peak, so they bound how far
                        // each bar can reach in either direction.
                        double availableStartRatio = AvailableExtensionRatioStart(frame, vBarLocation, peakRatio, code);
                        availableStartRatios.Add(availableStartRatio);
                        double availableEndRatio = AvailableExtensionRatioEnd(frame, vBarLocation, peakRatio, code);
                        availableEndRatios.Add(availableEndRatio);

                        // Every bar starts as a zero-length bar at the peak with hook option 0,
                        // which means BarHook(0) must already exist.
                        startRatios.Add(peakRatio);
                        endRatios.Add(peakRatio);
                        startHooks.Add(m_barEndDetailingOrder.BarHook(0));
                        endHooks.Add(m_barEndDetailingOrder.BarHook(0));
                    }
                }


                // Flags of 1 mark the bars kept continuous; the rest are only extended by
                // ExtendAndDevelopBars.
                var continuousBarLocations = CalculateMostEffectiveBars(rebarLocations,
                    rebarDesignSpec, continuousBarFraction);

                // Continuous bars span the whole region, clipped to their available limits.
                for (int iBar = 0; iBar < endRatios.Count; iBar++)
                {
                    if (continuousBarLocations[iBar] > 0)
                    {
                        endRatios[iBar] = Math.Min(regionEndRatio, availableEndRatios[iBar]);
                        startRatios[iBar] = Math.Max(regionStartRatio, availableStartRatios[iBar]);
                    }
                }

                // The end side is detailed first, then the start side. Each call updates only its
                // own ratio and hook lists.
                ExtendAndDevelopBars(rebarFrameRatios, regionEndRatio, peakRatio, frame, rebarDesign, rebarDesignSpec, rebar, code,
                    peakRebarSection, rebarLocations, availableEndRatios, continuousBarLocations, 1, ref endRatios, ref endHooks);

                ExtendAndDevelopBars(rebarFrameRatios, regionStartRatio, peakRatio, frame, rebarDesign, rebarDesignSpec, rebar, code,
                    peakRebarSection, rebarLocations, availableStartRatios, continuousBarLocations, -1, ref startRatios, ref startHooks);

                // A bar whose start still equals its end is reset to cover the whole region.
                for (int i = 0; i < startRatios.Count(); i++)
                {
                    if (startRatios[i] == endRatios[i])
                    {
                        startRatios[i] = regionStartRatio;
                        endRatios[i] = regionEndRatio;
                    }
                }
            }



            /// <summary>
            /// Calculate the development length and extension length per bar in the peak rebar section
            /// </summary>
            /// <param name="concreteSection">concreteSection where the bar is starting</param>
            /// <param name="alternateConcreteSection">alternate section where the bar is starting, for eccentric conditions</param>
            /// <param name="rebarSection">peak rebar section</param>
            /// <param name="code">governing code</param>
            /// <param name="components">components of l.r. reinforcement in the peak rebar section</param>
            /// <param name="rebarLocations">locations of each bar to consider</param>
            /// <param name="includeBar">indicates which bars to consider (not all bars are extended / considered</param>
            /// <param name="devLengths">[output] list of tension development lengths</param>
            /// <param name="minDevLengths">[output] list of minimum development lengths</param>
            /// <param name="requestedExtensionLengths">[output] list of requested extension lengths</param>
            protected void CalculateDevAndExtensionLengths(IConcreteSection concreteSection,
                IConcreteSection alternateConcreteSection, IRebarSection rebarSection, ICode code,
                IEnumerable<IRebarSectionComponent> components, IList<IPoint2D> rebarLocations, IList<bool> includeBar,
                out List<double> devLengths, out List<double> minDevLengths,
                out List<double> requestedExtensionLengths)
            {
                // For each hook option, records the largest minimum development length and the
                // largest tension development length over included bars of the peak section, plus
                // one requested extension length. The three outputs share the option index.
                IConcreteSection mainConcreteSection = concreteSection;
                IShape2D mainShape = mainConcreteSection.ConfinedShape;
                var devLengthsList = new List<double>(m_barEndDetailingOrder.DetailingOptionCount);
                var minDevLengthsList = new List<double>(m_barEndDetailingOrder.DetailingOptionCount);
                var requestedExtensionLengthsList = new List<double>(m_barEndDetailingOrder.DetailingOptionCount);

                for (int iHook = 0; iHook < m_barEndDetailingOrder.DetailingOptionCount; iHook++)
                {
                    double thisDevLength = 0;
                    double thisMinDevLength = 0;
                    foreach (IRebarSectionComponent component in components)
                    {
                        // Bars of every component are visited for each hook option.
                        var locations = component.BarLocations();
                        for (int iBar = 0; iBar < locations.Count; iBar++)
                        {
                            var vBarLocation = locations[iBar];
                            

                            // Each bar is found in rebarLocations by point equality so its
                            // includeBar flag can be read. This assumes the locations are the same
                            // points collected by the caller.
                            var iBarPos = rebarLocations.IndexOf(vBarLocation);
                            if (!includeBar[iBarPos])
                                continue;

                            // Once a bar falls outside the confined shape, the alternate section
                            // is used for that bar and for all later bars and options in this
                            // call.
                            if (!mainShape.Contains(vBarLocation))
                            {
                                // at least one bar is not inside the main concrete section shape
                                mainConcreteSection = alternateConcreteSection;
                            }

                            thisMinDevLength = Math.Max(thisMinDevLength,
                                code.MinDevelopmentLength(m_barEndDetailingOrder.BarHook(iHook), mainConcreteSection, component.RebarType, vBarLocation));
                            thisDevLength = Math.Max(thisDevLength, code.TensionDevelopmentLength(m_barEndDetailingOrder.BarHook(iHook),
                                mainConcreteSection, rebarSection, component, iBar));
                        }
                    }

                    // True for options at or past FirstFullyExtendedDetailingOrderIndex. It is
                    // false for all options when ExtendBarToMemberEnd was never called.
                    bool hasAdditionalSpace = iHook >= m_barEndDetailingOrder.FirstFullyExtendedDetailingOrderIndex;

                    // The requested extension is taken from the concreteSection parameter,
                    // whichever section the bar loop switched to.
                    double thisReqExtLength =
                        code.RequestedExtensionLength(concreteSection, rebarSection, m_barEndDetailingOrder.BarHook(iHook), hasAdditionalSpace);
                    devLengthsList.Add(thisDevLength);
                    minDevLengthsList.Add(thisMinDevLength);
                    requestedExtensionLengthsList.Add(thisReqExtLength);
                }

                devLengths = devLengthsList;
                minDevLengths = minDevLengthsList;
                requestedExtensionLengths = requestedExtensionLengthsList;
            }

            /// <summary>
            /// find the section that would govern in the specified direction from frameRatio
            /// </summary>
            /// <param name="frame">frame containing concreteSections</param>
            /// <param name="frameRatio">frame ratio</param>
            /// <param name="directionFactor">positive for up direction, negative for down direction</param>
            /// <param name="spanNumber">span number found</param>
            /// <param name="spanRatio">span ratio found</param>
            /// <returns>concreteSection object (null if not found)</returns>
            public static IConcreteSection FindConcreteSection(IFrame frame, double frameRatio, int directionFactor,
                out int spanNumber, out double spanRatio)
            {
                // Snapped split of frameRatio. At an interior span boundary the span is chosen by
                // direction: positive moves a ratio-1 split to the next span's start, and negative
                // moves a ratio-0 split to the previous span's end. For example, 2.0 read as span
                // 1 ratio 1 with direction +1 becomes span 2 ratio 0.
                SpanRatioTools.CalcSnappedSpanRatio(frameRatio, out spanNumber, out spanRatio);

                // case when at end of member - if object is an end case, we want the beginning (if the 
                // direction factor is higher) or the end of the member span (if the direction factor is lower)
                if ((frameRatio > 0) && (frameRatio < frame.Spans.Count) && (frameRatio%1 == 0))
                {
                    if ((spanRatio == 1) && (directionFactor > 0))
                    {
                        spanNumber = spanNumber + 1;
                        spanRatio = 0;
                    }
                    else if ((spanRatio == 0) && (directionFactor < 0))
                    {
                        spanNumber = spanNumber - 1;
                        spanRatio = 1;
                    }
                }

                // use ease 3 search to find concrete section that contains the ratio - this function is supposed to accept indeterminate frames
                List<double> spanSectionRatios = frame.Spans[spanNumber].SectionSpanRatios.ToList();
                double targetRatio = spanRatio;

                int index;
                if (directionFactor > 0)
                {
                    // Positive direction takes the first section ratio at or above the target. For
                    // section ratios {0, 0.5, 1} and target 0.3, this gives index 1.
                    index = spanSectionRatios.FindIndex(x => x >= targetRatio);
                    if (index < 0)
                        index = spanSectionRatios.Count - 1;
                }
                else
                {
                    // Negative direction takes the last section ratio at or below the target. For
                    // the same example this gives index 0. Before the first section ratio, the
                    // first section is used.
                    index = spanSectionRatios.FindLastIndex(x => x <= targetRatio);
                    if (index < 0)
                        index = 0;
                }

                // ConcreteSections is indexed in parallel with SectionSpanRatios.
                return (frame.Spans[spanNumber].ConcreteSections[index]);
            }

            /// <summary>
            /// Find the group of bars to be considered the ones to continue in multiple bar regions
            /// </summary>
            /// <param name="rebarLocations">locations of all rebar being evaluated in this region</param>
            /// <param name="rebarDesignSpec">current rebar design spec</param>
            /// <param name="continuousBarFraction">fraction (approx) of bars to be continuous and not extended in regions of multiple bars</param>
            private static List<int> CalculateMostEffectiveBars(IEnumerable<IPoint2D> rebarLocations,
                IRebarDesignSpec rebarDesignSpec, double continuousBarFraction)
            {
                // Number of bars kept continuous, rounded up. For example, 10 bars at fraction 0.3
                // keep 3 and remove 7.
                int remainingBarCount = (int)Math.Ceiling(rebarLocations.Count() * continuousBarFraction);
                int barsToRemoveCount = rebarLocations.Count() - remainingBarCount;
                List<int> continuousBarLocations = new List<int>();
                ICurve2D reinforcedGeometric = rebarDesignSpec.ReinforcedGeometric;
                List<double> fractionDownBarLocations = new List<double>();

                foreach (IPoint2D vPoint in rebarLocations)
                {
                    // Every bar starts as continuous; removal clears flags.
                    continuousBarLocations.Add(1);
                    fractionDownBarLocations.Add(reinforcedGeometric.FractionBounded(vPoint));
                }

                // With nothing to remove, all flags stay 1.
                if (barsToRemoveCount <= 0)
                    return (continuousBarLocations);

                // find layers using the helper functions for overlapping bars
                int layerCount;
                List<int> barLayerIndex;
                DesignerHelper.CalcLayerInfo(rebarLocations, rebarDesignSpec, out barLayerIndex, out layerCount);

                // Layers are handled from the highest index down. A layer that fits inside the
                // remaining removal count is dropped whole.
                for (int iLayer = layerCount - 1; iLayer >= 0; iLayer--)
                {
                    if (barsToRemoveCount <= 0)
                    {
                        break;
                    }

                    int thisLayerCount = barLayerIndex.FindAll(i => {return i == iLayer; }).Count;
                    // The whole layer goes, and the count removed is subtracted from what is left
                    // to remove.
                    if (thisLayerCount <= barsToRemoveCount)
                    {
                        for (int i = 0; i < barLayerIndex.Count; i++)
                        {
                            if (barLayerIndex[i] == iLayer)
                            {
                                continuousBarLocations[i] = 0;
                            }
                        }

                        barsToRemoveCount -= thisLayerCount;
                        continue;
                    }

                    // intLayerCount needs to be less than intBarsToRemoveCount
                    // Calculate the fractionDownVal equally spaced over the layer
                    int reducedBarCountInLayer = thisLayerCount - barsToRemoveCount;
                    // Target spacing between kept bars, taken from the minimum and maximum
                    // positions over every bar location. For example, with positions from 0 to 1
                    // and 3 bars kept, the spacing is 0.5 and the targets are 0, 0.5 and 1.
                    double controllingspacing = (fractionDownBarLocations.Max() - fractionDownBarLocations.Min()) / (reducedBarCountInLayer - 1);
                    List<int> tempNewLayerBarLocations = new List<int>();

                    for (int iBar = 0; iBar < reducedBarCountInLayer; iBar++)
                    {
                        // With one bar kept, the target is 0.5; otherwise targets are equally
                        // spaced from the minimum position.
                        double fractionDown = (reducedBarCountInLayer == 1) ? 0.5 : fractionDownBarLocations.Min() + iBar * controllingspacing;
                        double closest = double.PositiveInfinity;
                        int closestIndex = -1;
                        for (int i = 0; i < rebarLocations.Count(); i++)
                        {
                            if (barLayerIndex[i] == iLayer)
                            {
                                // Each pass marks the whole layer as not continuous again. Only
                                // the indexes gathered in tempNewLayerBarLocations are set back
                                // afterwards.
                                continuousBarLocations[i] = 0; // starting out by marking them all dead

                                double thisDistance = Math.Abs(fractionDownBarLocations[i] - fractionDown);
                                if (thisDistance < closest)
                                {
                                    closest = thisDistance;
                                    closestIndex = i;
                                }
                            }
                        }
                        // The nearest bar in this layer to each target is kept. Two targets can
                        // pick the same bar, leaving fewer bars kept.
                        tempNewLayerBarLocations.Add(closestIndex);
                    }
                    foreach (int i in tempNewLayerBarLocations)
                    {
                        continuousBarLocations[i] = 1;
                    }
                    // The partly reduced layer covers the rest of the removal count, so no further
                    // layers are processed.
                    barsToRemoveCount = 0;
                }

                return (continuousBarLocations);
            }
    }
}
