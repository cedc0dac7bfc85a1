using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.Structural.GeometryApi1;

namespace Bentley.Structural.ConcreteDesignCore
{
    /// <summary>
    /// Base for one rebar layout component along a section edge. It holds per-bar-size spacing
    /// limits, bar-count and layer limits, and the ordered fallback options tried when a layout
    /// does not fit.
    /// </summary>
    public abstract class RebarDesignSpec : IRebarDesignSpec, IComparable
    {
        private readonly ICurve2D m_reinforcedGeometric;
        private readonly List<double> m_barLocationRatios;
        private readonly int m_minNumberOfBars;
        private readonly bool m_skipStartBar;
        private readonly bool m_skipEndBar;
        private readonly BarPosition m_barPosition;
        private readonly List<IIndividualRebarSection> m_rebarTypes;
        private readonly List<double> m_minCenterSpacing;
        private readonly List<double> m_maxCenterSpacing;
        private readonly int m_maxNumLayers;
        private readonly List<DesignOption> m_designOptions;
        private readonly int m_designGroup;

        public abstract ICriteria CreateNewCriteria(int criterion);

        /// <summary>
        /// Given the fraction parameters, the fixed bar ratios for the corresponding otherGeometric.
        /// </summary>
        /// <param name="otherGeometric">the other totally aligned geometric of the current geometric</param>
        /// <param name="baseGeometricStartRatio">the start fraction of the current geometric being considered for offset position computation</param>
        /// <param name="baseGeometricEndRatio">the end fraction of the current geometric being considered for offset position computation</param>
        public abstract List<double> FixedBarLocationRatiosOnOtherGeometric(ICurve2D otherGeometric,
            double baseGeometricStartRatio, double baseGeometricEndRatio);

        public abstract IRebarSectionComponent CreateRebarSectionComponent(ICurve2D reinforcedGeometric, double AsDevTension, ICriteria criteriaDevTension, double AsRaw, ICriteria criteriaRaw, IIndividualRebarSection barType, BarPosition barPosition, int minNumBars, double maxCenterSpacing, bool skipStartBar, bool skipEndBar, List<double> fixedBarLocationRatios, bool designable);
        public abstract List<ICurve2D> CurrentLayoutGeometricLines(double geometricStartFraction, double geometricEndFraction, TempRebarDesignSpecData designData);

        #region Construction
        protected RebarDesignSpec()
        {
        }

        /// <summary>
        /// Construct a RebarDesignSpec object that contains data that characterizes a component of rebar layout.
        /// </summary>
        /// <param name="reinforcedGeometric">the drawing that it self represents how the layout is treated</param>
        /// <param name="barLocationRatios">fractions to specify certain bar locations</param>
        /// <param name="skipStartBar">skip the first or left most or top most bar</param>
        /// <param name="skipEndBar">skip the last or right most or bottom most bar</param>
        /// <param name="barPosition">just left or outer or inner</param>
        /// <param name="rebarTypes">rebar sizes of the layout component</param>
        /// <param name="minCenterSpacings">min center to center spacings</param>
        /// <param name="maxCenterSpacings">max center to center spacings</param>
        /// <param name="minNumBars">min number of bars within this layout component</param>
        /// <param name="maxNumLayers">max number of bar layers</param>
        /// <param name="designOptions">design options following the given designOptions order are considered when the algorithm is not able to fit the layout</param>
        /// <param name="designGroup">the group number that the layout is assigned to</param>
        protected RebarDesignSpec(ICurve2D reinforcedGeometric, IEnumerable<double> barLocationRatios, bool skipStartBar, bool skipEndBar, BarPosition barPosition, IEnumerable<IIndividualRebarSection> rebarTypes, IEnumerable<double> minCenterSpacings, IEnumerable<double> maxCenterSpacings, int minNumBars, int maxNumLayers, IEnumerable<DesignOption> designOptions, int designGroup)
        {
            // Bar size i uses spacing pair i, so unequal list lengths are rejected. Only
            // barLocationRatios may be null. A null rebarTypes, spacing list or designOptions
            // throws.
            if (rebarTypes.Count() != minCenterSpacings.Count() || rebarTypes.Count() != maxCenterSpacings.Count())
            {
                throw new Exception("min or max spacings array size not consistent with rebar type array size");
            }

            m_reinforcedGeometric = reinforcedGeometric;
            m_barLocationRatios = barLocationRatios == null ? new List<double>() : barLocationRatios.ToList();
            m_skipStartBar = skipStartBar;
            m_skipEndBar = skipEndBar;
            m_barPosition = barPosition;
            m_rebarTypes = rebarTypes.ToList();
            m_minCenterSpacing = minCenterSpacings.ToList();
            m_maxCenterSpacing = maxCenterSpacings.ToList();
            m_minNumberOfBars = minNumBars;
            m_maxNumLayers = maxNumLayers;
            m_designOptions = designOptions.ToList();
            m_designGroup = designGroup;
        }
        #endregion Construction

        #region CreateRebarSectionComponent
        /// <summary>
        /// Creates rebar section components configured with the specified AsDevTension, ratios, and spacing requirements.
        /// </summary>
        /// <param name="AsDevTension">area of eventually provided steel</param>
        /// <param name="criteriaDevTension">the criteria on which the dev AsDev is based</param>
        /// <param name="AsRaw">area of simple steel required of being provided</param>
        /// <param name="criteriaRaw">the criteria on which the raw area of steel is based</param>
        /// <param name="geometricStartFraction">geometric drawing start parameter of the layout</param>
        /// <param name="geometricEndFraction">geometric drawing end parameter of the layout</param>
        /// <param name="maxAllowableBarCenterSpacing">cap on max bar spacing even if the maximum spacing is more</param>
        /// <param name="designData">any temporary info about the design</param>
        /// <param name="designable">is the component comming from a design rebar</param>
        /// <param name="forceSkipStartBar">skip the start bar regardless of the start fraction</param>
        /// <param name="forceSkipEndBar">skip the end bar regardless of the end fraction</param>
        /// <param name="minNumBars">min number of bars required of the resultant normal layout</param>
        /// <returns>a list of rebar section components, one for each current layout geometric line</returns>
        public List<IRebarSectionComponent> CreateRebarSectionComponent(double AsDevTension, ICriteria criteriaDevTension, double AsRaw, ICriteria criteriaRaw, double geometricStartFraction, double geometricEndFraction, double maxAllowableBarCenterSpacing, TempRebarDesignSpecData designData, bool designable, bool forceSkipStartBar, bool forceSkipEndBar, int minNumBars)
        {
            List<ICurve2D> geometricLines = CurrentLayoutGeometricLines(geometricStartFraction, geometricEndFraction, designData);
            // The tighter of the caller's cap and the current bar size's own maximum spacing
            // governs.
            double maxCenterSpacing = Math.Min(maxAllowableBarCenterSpacing, MaxCenterSpacing(designData.CurrentBarIndex));
            double deltaFraction = geometricEndFraction - geometricStartFraction;
            // The spec's minimum scales with the fraction covered and rounds up. For example, a
            // minimum of 5 over a fraction of 0.3 gives ceil(1.5) = 2, unless the caller asks for
            // more.
            minNumBars = Math.Max(minNumBars, (int)Math.Ceiling(deltaFraction * MinimumNumBars));
            // The spec's skip flags apply only when the range touches the curve's start (0) or end
            // (1) within 1e-6. Forced skips apply anywhere.
            bool trueSkipStart = forceSkipStartBar || this.SkipStartBar && geometricStartFraction.ToleranceEquals(0.0, 1e-6);
            bool trueSkipEnd = forceSkipEndBar || this.SkipEndBar && geometricEndFraction.ToleranceEquals(1.0, 1e-6);;
            List<IRebarSectionComponent> components = new List<IRebarSectionComponent>(2);
            // Steel is split evenly over the layers. For example, an area of 1200 on 2 layers
            // sizes each component for 600.
            double verifyAsDevTension = AsDevTension / designData.CurrentNumLayers;
            double verifyAsRaw = AsRaw / designData.CurrentNumLayers;
            bool callForMoreBars = false;
            bool callForMoreSpace = false;
            for (int i = 0; i < geometricLines.Count; i++)
            {
                ICurve2D geometricLine = geometricLines[i];
                List<double> fixedRatios = this.FixedBarLocationRatiosOnOtherGeometric(geometricLine, geometricStartFraction, geometricEndFraction);
                IRebarSectionComponent comp = CreateRebarSectionComponent(geometricLine, verifyAsDevTension, criteriaDevTension, verifyAsRaw, criteriaRaw, BarType(designData.CurrentBarIndex), this.BarPosition, minNumBars, maxCenterSpacing, trueSkipStart, trueSkipEnd, fixedRatios, designable);
                // Bars placed closer than the current bar size's minimum spacing set
                // callForMoreBars.
                if (comp.MinCenterSpacing() < MinCenterSpacing(designData.CurrentBarIndex))
                {
                    callForMoreBars = true;
                }

                // The expected count is the largest of minNumBars, the fixed ratios, 2, and the
                // bars needed to stay within max spacing. For example, length 1000 with max
                // spacing 300 gives ceil(3.33) + 1 = 5, or 4 with one end skipped.
                int barCount = Math.Max(minNumBars, fixedRatios.Count());
                int minBarsFit = (int)Math.Ceiling(geometricLine.Length() / maxCenterSpacing) + 1 - (trueSkipStart ? 1 : 0) - (trueSkipEnd ? 1 : 0);
                barCount = Math.Max(barCount, 2);
                barCount = Math.Max(barCount, minBarsFit);
                int barLocationNumber = comp.BarLocations().Count();

                // Getting more bars than that expected count sets callForMoreSpace.
                if (barLocationNumber > barCount)
                {
                    callForMoreSpace = true;
                }

                components.Add(comp);
            }

            // Options run in the given order. The first option whose flag is unset stops the loop,
            // so later options are not tried. A failed increment falls through to the next option.
            int rebarDesignCount = DesignOptions.Count;
            for (int i = 0; i < rebarDesignCount; i++)
            {
                DesignOption option = DesignOptions[i];
                // IncreaseNumBars changes nothing itself; when its flag is set the loop just moves
                // on.
                if (option == DesignOption.IncreaseNumBars)
                {
                    if (!callForMoreBars)
                    {
                        break;
                    }
                }
                else if (option == DesignOption.IncreaseBarSize)
                {
                    if (!callForMoreSpace)
                    {
                        break;
                    }

                    bool success = designData.IncrementBarSize();
                    if (success)
                    {
                        // Each retry follows a successful change to designData, so recursion
                        // continues only while designData allows more increments. The minNumBars
                        // passed here already includes the fraction-scaled minimum, and the retry
                        // recomputes the same value.
                        return CreateRebarSectionComponent(AsDevTension, criteriaDevTension, AsRaw, criteriaRaw, geometricStartFraction, geometricEndFraction, maxAllowableBarCenterSpacing, designData, designable, forceSkipStartBar, forceSkipEndBar, minNumBars);
                    }
                }
                else if (option == DesignOption.IncreaseBarLayers)
                {
                    if (!callForMoreSpace)
                    {
                        break;
                    }

                    bool success = designData.IncrementNumLayers();
                    if (success)
                    {
                        return CreateRebarSectionComponent(AsDevTension, criteriaDevTension, AsRaw, criteriaRaw, geometricStartFraction, geometricEndFraction, maxAllowableBarCenterSpacing, designData, designable, forceSkipStartBar, forceSkipEndBar, minNumBars);
                    }
                }
            }

            // Reached when no option applies, so the flags may still be set on the returned
            // layout.
            return components;
        }

        /// <summary>
        /// Creates the designed rebar section components for each range between consecutive ratios
        /// that has a non-zero area of steel.
        /// </summary>
        /// <param name="AsDevTension">allowable resisting tensile steel arrays from various criteria</param>
        /// <param name="criteriaDevTension">the design criteria</param>
        /// <param name="AsRaw">required resisting steel</param>
        /// <param name="criteriaRaw">criteria for as raw steel</param>
        /// <param name="ratios">ratios for corresponding steel area arrays given</param>
        /// <param name="maxAllowableBarCenterSpacing">max allowable bar center to center spacing</param>
        /// <param name="designData">the data corresponding to the designer drawing</param>
        /// <returns>the design rebar section components</returns>
        public List<IRebarSectionComponent> CreateRebarSectionComponent(List<double> AsDevTension, List<ICriteria> criteriaDevTension, List<double> AsRaw, List<ICriteria> criteriaRaw, List<double> ratios, List<double> maxAllowableBarCenterSpacing, TempRebarDesignSpecData designData)
        {
            // ratios needs one more entry than AsDevTension, because range i runs from ratios[i]
            // to ratios[i + 1]. The other lists are indexed like AsDevTension.
            List<IRebarSectionComponent> components = new List<IRebarSectionComponent>(2);
            for (int i = 0; i < AsDevTension.Count; i++)
            {
                double s1 = ratios[i];
                double s2 = ratios[i + 1];
                double deltaFraction = s2 - s1;
                int minNumBars = (int)Math.Ceiling(deltaFraction * MinimumNumBars);
                // These are exact comparisons, so only a range starting at exactly 0.0 or ending
                // at exactly 1.0 picks up the spec's skip flags.
                bool trueSkipStart = this.SkipStartBar && s1 == 0.0;
                bool trueSkipEnd = this.SkipEndBar && s2 == 1.0;
                double areaDevTension = AsDevTension[i];
                double areaRaw = AsRaw[i];
                // A range with zero in both areas produces no component.
                if (areaDevTension != 0 || areaRaw != 0)
                {
                    if (i > 0)
                    {
                        // Together with the end check below, this leaves exactly one bar at a
                        // boundary between two ranges with steel. The shorter range keeps it, or
                        // the earlier one when the lengths are equal within 1e-3, and the other
                        // range drops it.
                        double lastFractionGap = s1 - ratios[i - 1];
                        bool wasAreaCounted = (AsDevTension[i - 1] > 0 || AsRaw[i - 1] > 0);
                        if ((lastFractionGap < deltaFraction || lastFractionGap.ToleranceEquals(deltaFraction, 1e-3)) && wasAreaCounted)
                        {
                            trueSkipStart = true;
                        }
                    }
                    if (i < AsDevTension.Count - 1)
                    {
                        double nextFractionGap = ratios[i + 2] - s2;
                        bool willAreaBeCounted = (AsDevTension[i + 1] > 0 || AsRaw[i + 1] > 0);
                        if (nextFractionGap < deltaFraction && !nextFractionGap.ToleranceEquals(deltaFraction, 1e-3) && willAreaBeCounted)
                        {
                            trueSkipEnd = true;
                        }
                    }

                    // A range that is one of several and keeps both end bars gets at least one bar
                    // per end.
                    if (!trueSkipStart && !trueSkipEnd && AsDevTension.Count > 1)
                    {
                        minNumBars = Math.Max(minNumBars, 2);
                    }

                    // Each range uses its own spacing cap, and none of these components are
                    // flagged designable.
                    components.AddRange(CreateRebarSectionComponent(areaDevTension, criteriaDevTension[i], areaRaw, criteriaRaw[i], s1, s2, maxAllowableBarCenterSpacing[i], designData, false, trueSkipStart, trueSkipEnd, minNumBars));
                }
            }

            return components;
        }
        #endregion CreateRebarSectionComponent

        #region misc
        /// <summary>
        /// Create rebar section components where each corresponds to just one bar size.
        /// </summary>
        /// <param name="AsDevTension">total area of steel required given its dev tension criterion</param>
        /// <param name="criteriaDevTension">the resultant developed tension steel</param>
        /// <param name="AsRaw">area of raw steel</param>
        /// <param name="criteriaRaw">the criteria on which the raw steel is based and not doesDevTension</param>
        /// <param name="geometricStartFraction">from which fraction onwards the layout is built</param>
        /// <param name="geometricEndFraction">the end fraction by which the layout is built</param>
        /// <param name="designData">any data the developer wants to carry along the process</param>
        /// <returns>the created rebar section components</returns>
        public List<IRebarSectionComponent> CreateRebarSectionComponent(double AsDevTension, ICriteria criteriaDevTension, double AsRaw, ICriteria criteriaRaw, double geometricStartFraction, double geometricEndFraction, TempRebarDesignSpecData designData)
        {
            // An infinite cap leaves the bar size's own maximum spacing in force. No forced skips
            // and a minimum of 0 leave the spec's own rules in charge.
            return CreateRebarSectionComponent(AsDevTension, criteriaDevTension, AsRaw, criteriaRaw, geometricStartFraction, geometricEndFraction, Double.PositiveInfinity, designData, false, false, false, 0);
        }

        /// <summary>
        /// Create rebar section components where each corresponds to just one bar size. Overload without any ratios to specify start and end fractions.
        /// </summary>
        /// <param name="AsDevTension">total area of steel required given its dev tension criterion</param>
        /// <param name="criteriaDevTension">the resultant developed tension steel</param>
        /// <param name="AsRaw">area of raw steel</param>
        /// <param name="criteriaRaw">the criteria on which the raw steel is based and not doesDevTension</param>
        /// <param name="designData">any data the developer wants to carry along the process</param>
        /// <returns>the created rebar section components</returns>
        public List<IRebarSectionComponent> CreateRebarSectionComponent(double AsDevTension, ICriteria criteriaDevTension, double AsRaw, ICriteria criteriaRaw, TempRebarDesignSpecData designData)
        {
            // Lays out over the whole curve, from fraction 0 to 1.
            return CreateRebarSectionComponent(AsDevTension, criteriaDevTension, AsRaw, criteriaRaw, 0, 1, designData);
        }

        public int BarTypeCount { get { return m_rebarTypes.Count; } }
        public IIndividualRebarSection BarType(int barIndex)
        {
            return m_rebarTypes[barIndex];
        }
        public int MaxNumLayers { get { return m_maxNumLayers; } }
        public ICurve2D ReinforcedGeometric { get { return m_reinforcedGeometric; } }
        public BarPosition BarPosition { get { return m_barPosition; } }

        public List<DesignOption> DesignOptions
        {
            get { return m_designOptions; }
        }

        public int DesignGroup
        {
            get { return m_designGroup; }
        }

        public int MaxNumberOfLayers
        {
            get { return m_maxNumLayers; }
        }

        public List<double> FixedBarLocationRatios
        {
            get { return m_barLocationRatios; }
        }

        public int MinimumNumBars
        {
            get { return m_minNumberOfBars; }
        }

        public double MinCenterSpacing(int barSectionIndex)
        {
            return m_minCenterSpacing[barSectionIndex];
        }

        public double MaxCenterSpacing(int barSectionIndex)
        {
            return m_maxCenterSpacing[barSectionIndex];
        }

        /// <summary>
        /// True if this rebar layout component can not have a bar at the start of the drawing curve that is being laid out.
        /// </summary>
        public bool SkipStartBar
        {
            get
            {
                return m_skipStartBar;
            }
        }

        /// <summary>
        /// True if this rebar layout component can not have a bar at the end of the drawing curve that is being laid out.
        /// </summary>
        public bool SkipEndBar
        {
            get
            {
                return m_skipEndBar;
            }
        }

        /// <summary>
        /// compare two objects
        /// </summary>
        public int CompareTo(object obj)
        {
            if (obj.Equals(this)) // Here "==" doesn't work like Equals()
            {
                return 0;
            }
            else
            {
                return 1;
            }
        }

        #endregion misc
    }
}
