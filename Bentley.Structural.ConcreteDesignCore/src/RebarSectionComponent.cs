using Bentley.Structural.GeometryApi1;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.Structural.ConcreteDesignCore
{
    /// <summary>
    /// Implementation of IRebarSectionComponent.
    /// </summary>
    /// <remarks>
    /// Derived classes implement the virtual New* calls so that
    /// proper derived objects are instantiated.
    /// </remarks>
    public abstract class RebarSectionComponent
        : IRebarSectionComponent
    {
        private readonly ICurve2D m_reinforcedGeometric;

        // Sorted list of bar locations as a fraction length along m_reinforcedGeometric. 
        // The help bar locations, start bars, and end bars
        private readonly List<double> m_fixedBarLocationRatios;

        // Sorted list of bar locations as a fraction length along m_reinforcedGeometric. 
        //  No front end support since these should not be modified
        private List<double> m_barLocationRatios;

        // fraction of raw area at corresponding location of m_barLocationRatios
        // e.g. to support up to 1/2" tolerance to use bars of vastly different area
        // to achieve guidelines arrangement within 1/2"
        private List<double> m_AsRawLocationFractions;
        /// <summary>
        /// Parallel to m_barLocationRatios: entry i is the share of the tension area at location i.
        /// The entries sum to 1 when set by CalculateBarLocationRatios or checked in
        /// SetBarLocationData.
        /// </summary>
        private List<double> m_AsDevTensionLocationFractions;

        // constraints on bar area are satisfied by having at least this many rebars
        private readonly int m_minNumBars;

        // bar location at Ray(0) will not appear in m_barLocationRatios
        private readonly bool m_skipStartBar;

        // bar location at Ray(1) will not appear in m_barLocationRatios
        private readonly bool m_skipEndBar;

        // algorithm will complete active calcs with at most this bar spacing
        private readonly double m_maxAllowableBarSpacing;

        // see properties for commentary on rest of fields
        private double m_AsDevTension;
        private double m_AsRaw;
        private readonly IIndividualRebarSection m_rebarType;
        private readonly BarPosition m_barPosition;
        private readonly IRebarDesignSpec m_designSpec;
        private ICriteria m_criteriaDevTension;
        private ICriteria m_criteriaRaw;
        /// <summary>
        /// Once true, SetAs and SetCriteria throw and Normalize only checks. It is set only by
        /// FinishedDesigning and the fraction-based constructor.
        /// </summary>
        private bool m_immutable;

        /// <summary>
        /// One of many NewRebarSectionComponent interface calls.
        /// </summary>
        public abstract IRebarSectionComponent NewRebarSectionComponent(ICurve2D reinforcedGeometric, double AsDevTension, ICriteria criteriaDevTension, double AsRaw, ICriteria criteriaRaw, IIndividualRebarSection rebarType, BarPosition barPosition, IRebarDesignSpec designSpec, int minNumBars, double maxAllowableSpacing, bool skipStartBar, bool skipEndBar, IEnumerable<double> fixedBarLocationRatios);
        public abstract IRebarSectionComponent NewRebarSectionComponent(IEnumerable<IPoint2D> barLocations, IEnumerable<double> AsDev, ICriteria criteriaDevTension, IEnumerable<double> AsRaw, ICriteria criteriaRaw, IIndividualRebarSection rebarType, BarPosition barPosition, IRebarDesignSpec designSpec);
        public abstract TempRebarDesignSpecData NewRebarDesignSpecData(int maxBarIndex, int maxNumLayers, int currentIndex = 0, int numLayers = 1);
        public abstract ICriteria NewEmptyCriteria();

        /// <summary>
        /// A delayed-calculation-of As rebar section component, and therefore
        /// designable.
        /// </summary>
        public RebarSectionComponent(ICurve2D reinforcedGeometric,
                                     IIndividualRebarSection rebarType, 
                                     BarPosition barPosition,
                                     IRebarDesignSpec designSpec,
                                     int minNumBars, 
                                     double maxAllowableSpacing,
                                     bool skipStartBar, 
                                     bool skipEndBar, 
                                     IEnumerable<double> fixedBarLocationRatios)
        {
            m_reinforcedGeometric = reinforcedGeometric;

            // A null list means no fixed locations. Values outside [0, 1] are dropped, so the
            // result is sorted, unique and within the geometric.
            m_fixedBarLocationRatios = (fixedBarLocationRatios == null) ? new List<double>() : fixedBarLocationRatios.ToList();
            m_fixedBarLocationRatios.Sort();
            m_fixedBarLocationRatios = m_fixedBarLocationRatios.Distinct().ToList();
            m_fixedBarLocationRatios.RemoveAll(x => x < 0);
            m_fixedBarLocationRatios.RemoveAll(x => x > 1);

            m_skipStartBar = skipStartBar;
            m_skipEndBar = skipEndBar;
            m_maxAllowableBarSpacing = maxAllowableSpacing;
            m_minNumBars = minNumBars;

            // Areas start at zero, and the criteria stay null until a later constructor or
            // SetCriteria assigns them.
            m_AsDevTension = 0;
            m_AsRaw = 0;

            m_rebarType = rebarType;
            m_barPosition = barPosition;
            m_designSpec = designSpec;
        }

        /// <summary>
        /// An active calcs rebar-group constructor, and therefore
        /// designable.
        /// </summary>
        public RebarSectionComponent(ICurve2D reinforcedGeometric, double AsDevTension, ICriteria criteriaDevTension, double AsRaw, ICriteria criteriaRaw, IIndividualRebarSection rebarType, BarPosition barPosition, IRebarDesignSpec designSpec, int minNumBars, double maxAllowableBarSpacing, bool skipStartBar, bool skipEndBar, IEnumerable<double> fixedBarLocationRatios, bool designable)
            : this(reinforcedGeometric, rebarType, barPosition, designSpec, minNumBars, maxAllowableBarSpacing, skipStartBar, skipEndBar, fixedBarLocationRatios)
        {
            m_AsDevTension = AsDevTension;
            m_criteriaDevTension = criteriaDevTension;
            m_AsRaw = AsRaw;
            m_criteriaRaw = criteriaRaw;

            // A non-designable component is normalized, laid out and frozen now. A designable one
            // is laid out now and can still be changed through SetAs and SetCriteria.
            if (!designable)
                FinishedDesigning();
            else
                CalculateBarLocationRatios();
        }

        /// <summary>
        /// A component whose bar area fractions are given for each fixed bar location.
        /// It is normalized and immutable after construction.
        /// </summary>
        public RebarSectionComponent(ICurve2D reinforcedGeometric, 
                                     double AsDevTension, IEnumerable<double> AsDevFractions, ICriteria criteriaDevTension, 
                                     double AsRaw, IEnumerable<double> AsRawFractions, ICriteria criteriaRaw,
                                     IIndividualRebarSection rebarType, 
                                     BarPosition barPosition,
                                     IRebarDesignSpec designSpec,
                                     int minNumBars,
                                     double maxAllowableBarSpacing,
                                     bool skipStartBar,
                                     bool skipEndBar,
                                     IEnumerable<double> fixedBarLocationRatios)
            : this(reinforcedGeometric, rebarType, barPosition, designSpec, minNumBars, maxAllowableBarSpacing, 
            skipStartBar, skipEndBar, fixedBarLocationRatios)
        {
            m_AsDevTension = AsDevTension;
            m_criteriaDevTension = criteriaDevTension;
            m_AsRaw = AsRaw;
            m_criteriaRaw = criteriaRaw;
            
            // Normalize must run before SetBarLocationData, because that check compares the
            // fractions with m_AsRaw, which Normalize may raise to the tension area. It must also
            // run before m_immutable is set, or it would only check instead of adjusting.
            Normalize();
            SetBarLocationData(AsRawFractions, AsDevFractions);
            m_immutable = true;
        }
    

        /// <summary>
        /// Construct a rebar section component from actual bar locations.
        /// After this call all the geometry data is done and the component is immutable.
        /// </summary>        
        public RebarSectionComponent(IEnumerable<IPoint2D> barLocations, IEnumerable<double> AsDev, ICriteria criteriaDevTension, IEnumerable<double> AsRaw, ICriteria criteriaRaw, IIndividualRebarSection rebarType, BarPosition barPosition, IRebarDesignSpec designSpec)
            : this(CalcReinforcedGeometric(barLocations, designSpec), AsDev.Sum(), CalcAsFractions(AsDev), criteriaDevTension, AsRaw.Sum(), CalcAsFractions(AsRaw), criteriaRaw, rebarType, barPosition, designSpec, 0, double.PositiveInfinity, false, false, CalcFixedBarLocationRatios(barLocations, designSpec))
        {
        }
        
        /// <summary>
        /// In order to compute @m_reinforcedGeometric and hence @m_fixedBarLocationsRatios,
        /// this method must constrain the inputs.  It currently ensures the input bar locations
        /// are all within 1mm of a straight line, but could be exended to place other constraints
        /// such as something about placing bars above or below certain lines, such as bar cover.
        /// </summary>
        private static ICurve2D CalcReinforcedGeometric(IEnumerable<IPoint2D> barLocations, IRebarDesignSpec designSpec)
        {
            // ensure the bar locations lie all within a close tolerance of a straight line, and if so, 
            // set the axis of reinforced geometry to that line
            if (designSpec != null)
            {
                if (barLocations.Count() > 0)
                {
                    // Every location's unbounded distance to the spec's reinforced geometric must
                    // match the first location's within 1 mm. A larger difference means the bars
                    // lie in more than one layer, and construction throws. With no spec or no
                    // locations the check is skipped.
                    var axisLine = designSpec.ReinforcedGeometric.DistanceUnbounded(barLocations.ElementAt(0));
                    for (int j = 1; j < barLocations.Count(); ++j)
                    {
                        double onemm = 1.0 * CoreUnits.Millimeter;
                        if (!designSpec.ReinforcedGeometric.DistanceUnbounded(barLocations.ElementAt(j)).ToleranceEquals(axisLine, 0.0, onemm))
                            throw new Exception("Cannot create single rebar section component from multiple bar layers");
                    }
                }
            }

            // at this point should be safe to extract axis from input bar locations
            if (barLocations.Count() > 1)
                return Create.Polyline2D(barLocations.ToArray());
            // A single bar gets a 2-unit horizontal segment centred on it, so the bar sits midway
            // along it; a bar at (5, 3) gives the line (4, 3) to (6, 3).
            if (barLocations.Count() == 1)
            {
                var center = barLocations.First();
                var left = Create.Point2D(center.X - 1, center.Y);
                var right = Create.Point2D(center.X + 1, center.Y);
                return Create.Polyline2D(new IPoint2D[] { left, right });
            }
            // With no locations there is no geometric. The loop in CalcFixedBarLocationRatios then
            // does not run, so the null is not dereferenced there.
            return null;
        }

        /// <summary>
        /// compute bar portion of the reinforced geometry, which should be straight-line only
        /// </summary>
        private static List<double> CalcFixedBarLocationRatios(IEnumerable<IPoint2D> barLocations, IRebarDesignSpec designSpec)
        {
            // The geometric is rebuilt from the same inputs as the constructor's first argument,
            // so each ratio is measured along a line equal to ReinforcedGeometric.
            var axisGeom = CalcReinforcedGeometric(barLocations, designSpec);
            List<double> fixedBarLocationRatios = new List<double>(barLocations.Count());
            foreach (var barLocation in barLocations)
                fixedBarLocationRatios.Add(axisGeom.FractionBounded(barLocation));
            return fixedBarLocationRatios;
        }

        /// <summary>
        /// Shares sum to 1: areas {2, 6} give {0.25, 0.75}. A zero total splits evenly, so {0, 0}
        /// gives {0.5, 0.5}. An empty list gives an empty list.
        /// </summary>
        private static List<double> CalcAsFractions(IEnumerable<double> AsList)
        {
            double totalArea = AsList.Sum();
            List<double> AsFractions = new List<double>(AsList.Count());
            foreach (double thisArea in AsList)
                if (totalArea == 0)
                    AsFractions.Add(1.0 / AsList.Count());
                else
                    AsFractions.Add(thisArea / totalArea);
            return AsFractions;
        }
                


        /// <summary>
        /// For derived classes that do not use the above constructors.
        /// </summary>
        public RebarSectionComponent()
        {
        }


        /// <returns>A linestring representing the entire reinforced geometric as input,
        /// regardless of if some or all of it may not actually have @AsRaw or @AsDeveloped
        /// bars at any location along the line!</returns>
        public ICurve2D ReinforcedGeometric 
        { 
            get { return m_reinforcedGeometric; } 
        }


        /// <summary>
        /// This is not the entire line; rather it is the portion of the line where
        /// at least one bar location lies.  Skipped start and end bars are not
        /// included.
        /// </summary>
        public IGeometric2D ReinforcedPortion
        {
            get
            {
                // No bars gives null, and one bar gives that bar's point rather than a curve.
                if (m_barLocationRatios.Count() == 0)
                    return null;

                if (m_barLocationRatios.Count() == 1)
                    return BarLocations()[0];

                return m_reinforcedGeometric.Portion(m_barLocationRatios.First(), m_barLocationRatios.Last());
            }
        }

        /// <summary>
        /// Given @barPositions as the input locations for the bars, the lines/curves
        /// that define @ReinforcedGeometric are assumed to be centered on the center of
        /// the bars.  For a guidelines report, the "Location" column of rebar rows is
        /// the centroid of the bars within the barPositions group, @because their
        /// location along boundary may not be reported directly by this api.
        /// </summary>
        /// <returns>The bar-area-weighted centroid of the bar locations.</returns>
        public IPoint2D ReinforcementCentroid(DevelopmentType devType)
        {
            double totalAs = As(devType);
            // A zero total would divide by zero below, so the origin is returned instead.
            if (totalAs == 0)
                return Create.Point2D(0, 0);

            IReadOnlyList<IPoint2D> barLocations = BarLocations();
            double centroidX = 0.0;
            double centroidY = 0.0;
            // Area-weighted mean: bars at x = 0 and x = 4 with areas 1 and 3 give x = 3.
            for (int barIndex = 0; barIndex < barLocations.Count(); ++barIndex)
            {
                double barAs = AsAtLocation(barIndex, devType);
                IPoint2D barLocation = barLocations[barIndex];
                centroidX += barAs * barLocation.X;
                centroidY += barAs * barLocation.Y;
            }

            return Create.Point2D(centroidX / totalAs, centroidY / totalAs);
        }

        /// <summary>
        /// Total rebar section area.
        /// </summary>
        public double As(DevelopmentType development)
        {
            // Any other development type is treated as raw.
            switch (development)
            {
                case DevelopmentType.Raw:
                    return m_AsRaw;
                case DevelopmentType.Tension:
                    return m_AsDevTension;
            }

            return m_AsRaw;
        }

        /// <summary>
        /// The current bar area at a bar location. A bar location is a distance
        /// along the reinforced geometric.
        /// </summary>
        public double AsAtLocation(int index, DevelopmentType development)
        {
            switch (development)
            {
                case DevelopmentType.Raw:
                    // Total area times this location's share; a raw area of 4 spread over 4 equal
                    // bars gives 1 per bar.
                    return m_AsRaw * m_AsRawLocationFractions[index];
                case DevelopmentType.Tension:
                    return m_AsDevTension * m_AsDevTensionLocationFractions[index];
            }

            return m_AsRaw;
        }

        /// <summary>
        /// Query area of bars which reside within the specified region.
        /// </summary>
        public double AsWithinRegion(double geometricStartRatio, double geometricEndRatio, DevelopmentType development)
        {
            double totalAs = 0.0;
            // Relies on m_barLocationRatios being sorted ascending, so the scan stops at the first
            // ratio past the end. Both ends of the region are inclusive.
            for (int index = 0; index < m_barLocationRatios.Count(); ++index)
            {
                double ratio = m_barLocationRatios[index];
                if (ratio > geometricEndRatio)
                    break;
                if (ratio >= geometricStartRatio)
                    totalAs += AsAtLocation(index, development);
            }
            return totalAs;
        }
            

        /// <summary>
        /// Query number of locations for which bars occur between parameters in m_reinforcedGeometric.
        /// </summary>
        public int NumBarLocationsWithinRegion(double geometricStartRatio, double geometricEndRatio)
        {
            int locationCount = 0;
            for (int index = 0; index < m_barLocationRatios.Count(); ++index)
            {
                double ratio = m_barLocationRatios[index];
                if (ratio > geometricEndRatio)
                    break;
                if (ratio >= geometricStartRatio)
                    locationCount++;
            }
            return locationCount;
        }

        /// <summary>
        /// Multiply all the usual interface parameters by a constant and return the result.  Criteria
        /// may be added to only the source status if desired.
        /// </summary>
        /// <param name="scaleFactor">
        /// only works with input range of [0, infinity)
        /// </param>
        public IRebarSectionComponent Scaled(double scaleFactor, ICriteria addedCriteria)
        {
            ICriteria criteriaDevTension = CriteriaDevTension;
            ICriteria criteriaRaw = CriteriaRaw;
            // The added criteria go only to the areas that are positive.
            if (AsDevTension > 0)
                criteriaDevTension = criteriaDevTension.WithCriteriaAdded(addedCriteria);
            if (AsRaw > 0)
                criteriaRaw = criteriaRaw.WithCriteriaAdded(addedCriteria);
            // Spacing shrinks as area grows; a factor of 2 turns 300 into 150. A factor of 0 gives
            // positive infinity rather than throwing.
            double maxSpace = m_maxAllowableBarSpacing / scaleFactor;

            // The same fixed locations, skip flags and minimum bar count are passed; only areas,
            // criteria and spacing change.
            return NewRebarSectionComponent(ReinforcedGeometric, scaleFactor * AsDevTension, criteriaDevTension, scaleFactor * AsRaw, criteriaRaw, m_rebarType, BarPosition, m_designSpec, m_minNumBars, maxSpace, m_skipStartBar, m_skipEndBar, m_fixedBarLocationRatios);
        }

        /// <summary>
        /// For an active calcs section, each location from the reinforced geometric input 
        /// where one of the output bars will be.  Suitable for the guidelines rebar tables.
        /// </summary>
        public IReadOnlyList<IPoint2D> BarLocations()
        {
            List<IPoint2D> points = new List<IPoint2D>();
            for (int i = 0; i < m_barLocationRatios.Count(); ++i)
                points.Add(m_reinforcedGeometric.PointAtFraction(m_barLocationRatios[i]));
            return points;
        }


        /// <summary>
        /// Total developed tension bar area.
        /// </summary>
        public double AsDevTension
        {
            get { return m_AsDevTension; }
        }

        /// <summary>
        /// Total raw bar area.
        /// </summary>
        public double AsRaw
        {
            get { return m_AsRaw; }
        }

        /// <returns>An object which defines a single bar type.</returns>
        public IIndividualRebarSection RebarType
        {
            get { return m_rebarType; }
        }

        public BarPosition BarPosition
        {
            get { return m_barPosition; }
        }
        
        public IRebarDesignSpec DesignSpec 
        { 
            get { return m_designSpec; } 
        }
        public ICriteria CriteriaDevTension
        {
            get { return m_criteriaDevTension; }
        }
        public ICriteria CriteriaRaw
        {
            get { return m_criteriaRaw; }
        }

        public bool StartBarSkipped
        {
            get { return m_skipStartBar; }
        }

        public bool EndBarSkipped
        {
            get { return m_skipEndBar; }
        }


        public void SetAs(double As, DevelopmentType development)
        {
            if (m_immutable)
                throw new Exception("Cannot set As for Rebar Section Component that is immutable");

            switch (development)
            {
                case DevelopmentType.Raw:
                    m_AsRaw = As;
                    break;
                case DevelopmentType.Tension:
                    m_AsDevTension = As;
                    break;
                // Any other development type is treated as tension, unlike As(), which falls back
                // to raw.
                default:
                    m_AsDevTension = As;
                    break;
            }

            // Bars are laid out again after every area change. Normalize is not called here, so
            // the tension area can exceed the raw area until it is.
            CalculateBarLocationRatios();
        }

        public void SetCriteria(ICriteria criteria, DevelopmentType development)
        {
            if (m_immutable)
                throw new Exception("Cannot set Criteria for Rebar Section Component that is immutable");

            switch (development)
            {
                case DevelopmentType.Raw:
                    m_criteriaRaw = criteria;
                    break;
                case DevelopmentType.Tension:
                    m_criteriaDevTension = criteria;
                    break;
                default:
                    m_criteriaDevTension = criteria;
                    break;
            }
        }

        /// <summary>
        /// Returns the minimum bar-center spacing, measured along @ReinforcedGeometric .
        /// Does not account for any bars at the ends which may have been trimmed.  If
        /// there is only one bar, returns positive infinity.
        /// </summary>
        public double MinCenterSpacing()
        {
            // With fewer than two bars no gap is measured, and the infinite start value is scaled
            // by the length.
            var minSpacing = double.PositiveInfinity;
            int count = m_barLocationRatios.Count;
            for (int i = 0; i < count - 1; ++i)
            {
                var location = m_barLocationRatios[i];
                var nextLocation = m_barLocationRatios[i + 1];
                minSpacing = Math.Min(minSpacing, Math.Abs(nextLocation - location));
            }
            // Gaps are fractions of the geometric; a gap of 0.25 on a line of length 2000 is 500.
            return minSpacing * m_reinforcedGeometric.Length();
        }

        public double MaxCenterSpacing()
        {
            int count = m_barLocationRatios.Count;
            if (count == 0)
                return double.PositiveInfinity;
            // A single bar is reported as spaced by the whole length.
            if (count == 1)
                return m_reinforcedGeometric.Length();

            var maxSpacing = 0.0;
            for (int i = 0; i < count - 1; ++i)
            {
                var location = m_barLocationRatios[i];
                var nextLocation = m_barLocationRatios[i + 1];
                maxSpacing = Math.Max(maxSpacing, Math.Abs(nextLocation - location));
            }
            return maxSpacing * m_reinforcedGeometric.Length();
        }

        public double MaxAllowableSpacing
        {
            get { return m_maxAllowableBarSpacing; }
        }

        /// <summary>
        /// For some instances of this class, they are not initially designable
        /// (construct with necessary bar location/area info), which means
        /// bars will not be calculated until sometime after construction, specifically on
        /// the FinishedDesigning interface call.  For an instance that is "designable" 
        /// this means the TensionArea and UncrackedArea 
        /// portions of the rebar section are determined and potentially the criteria status update.
        /// </summary>
        public void FinishedDesigning()
        {
            Normalize();
            if (!m_immutable)
                CalculateBarLocationRatios();
            // Set last, because Normalize adjusts areas only while the component is not yet
            // immutable.
            m_immutable = true;         
        }

        public bool IsDesignable
        {
            get { return !m_immutable; }
        }

        /// <summary>
        /// Required after any client code that changes As, Criteria, bar locations, or anything 
        /// else since the FinishedDesigning constructor is called.
        /// </summary>
        public void Normalize()
        {
            if (m_immutable)
            {
                if (m_AsDevTension > m_AsRaw)
                    throw new Exception("Normalize() called on non-normalized rebar section component that is immutable");
                return;
            }

            // The tension area may not exceed the raw area. Tension 5 with raw 3 raises raw to 5
            // and copies the tension criteria to raw.
            if (m_AsDevTension > m_AsRaw)
            {
                m_AsRaw = m_AsDevTension;
                m_criteriaRaw = m_criteriaDevTension;
            }

            // With no area at all, both criteria are reset to empty.
            if (m_AsRaw == 0.0 && m_AsDevTension == 0.0)
            {
                m_criteriaRaw = NewEmptyCriteria();
                m_criteriaDevTension = NewEmptyCriteria();
            }
        }

        public IRebarSectionComponent WithNormalizedAsRawAndClearedAsDev()
        {
            // Normalize may change this instance's raw area and criteria before they are copied
            // into the new component.
            Normalize();
            return NewRebarSectionComponent(m_reinforcedGeometric, 0.0, NewEmptyCriteria(), m_AsRaw, m_criteriaRaw, m_rebarType, m_barPosition, m_designSpec, m_minNumBars, m_maxAllowableBarSpacing, m_skipStartBar, m_skipEndBar, m_fixedBarLocationRatios);
        }

        public IRebarSectionComponent WithNormalizedAsRawAndFullDevelopment()
        {
            Normalize();
            return NewRebarSectionComponent(m_reinforcedGeometric, m_AsRaw, m_criteriaRaw, m_AsRaw, m_criteriaRaw, m_rebarType, m_barPosition, m_designSpec, m_minNumBars, m_maxAllowableBarSpacing, m_skipStartBar, m_skipEndBar, m_fixedBarLocationRatios);
        }

        /// <summary>
        /// Set up the bar location data from the fixed locations and given area fractions.
        /// </summary>
        private void SetBarLocationData(IEnumerable<double> AsRawFractions, IEnumerable<double> AsDevFractions)
        {
            var asRawFractions = AsRawFractions.ToList();
            var asDevFractions = AsDevFractions.ToList();

            // Not rounded: the raw area must fit in one bar per fraction, within 0.0001. AsRaw 3.0
            // with UnitAs 1.0 passes with 3 or 4 fractions and fails with 2.
            double expectedNumBars = m_AsRaw / m_rebarType.UnitAs;

            // Each list needs one entry per fixed location, and each set of fractions must sum to
            // 1 within 0.0001.
            if (AsRawFractions.Count() != AsDevFractions.Count() ||
                AsRawFractions.Count() != m_fixedBarLocationRatios.Count() ||
                !expectedNumBars.ToleranceLessThanOrEqualTo(AsRawFractions.Count(), 0.0001) ||
                !AsRawFractions.Sum().ToleranceEquals(1.0, 0.0001) ||
                !AsDevFractions.Sum().ToleranceEquals(1.0, 0.0001))
            { 
                throw new Exception("inconsistent bar area/fraction data entered in RebarSectionComponent.CalculateBarLocationRatios()");
            }

            // The component shares the fixed-location list object rather than copying it.
            m_barLocationRatios = m_fixedBarLocationRatios;
            m_AsRawLocationFractions = asRawFractions;
            m_AsDevTensionLocationFractions = asDevFractions;
        }

        /// <summary>
        /// Select bar locations based on AS of rebar section, the rebar type,
        /// and global min/max spacing constants.
        /// Key function of the guidelines approach for rebar quantity/location. 
        /// </summary>
        private void CalculateBarLocationRatios()
        {
            // get metrics of what we are going to calculate bar locations for
            double maxArea = Math.Max(m_AsDevTension, m_AsRaw);
            // Rounded up: a largest area of 2.5 with a unit area of 1 needs 3 bars. With zero area
            // there are no bars, and the minimum count is not applied.
            int expectedNumBars = (int)Math.Ceiling(maxArea / m_rebarType.UnitAs);
            if (expectedNumBars == 0)
            {
                m_barLocationRatios = new List<double>(0);
                m_AsRawLocationFractions = new List<double>(0);
                m_AsDevTensionLocationFractions = new List<double>(0);
                return;
            }

            // One bar is added for each skipped end because those bars are placed and later
            // removed. 3 bars with skip start become 4, so 3 remain.
            expectedNumBars = Math.Max(expectedNumBars, m_minNumBars);
            expectedNumBars += (m_skipStartBar ? 1 : 0) + (m_skipEndBar ? 1 : 0);


            // Start with a list of bar locations containing all of @m_fixedBarLocationRatios maybe augmented
            // with start/end if no fixed locations, plus any of start/end not in fixed locations
            List<double> barLocationRatios = new List<double>(expectedNumBars);
            barLocationRatios.AddRange(m_fixedBarLocationRatios);
            // With no fixed locations and one bar, that bar is seeded at the centre. Otherwise
            // both ends are added, and Distinct drops ends already in the fixed list.
            if (barLocationRatios.Count() == 0 && expectedNumBars == 1)
                barLocationRatios.Add(0.5);
            else
            {
                barLocationRatios.Add(0.0);
                barLocationRatios.Add(1.0);
            }
            barLocationRatios.Sort();
            barLocationRatios = barLocationRatios.Distinct().ToList();


            // Split up @m_barLocationRatios until we have @expectedNumBars and all intervals
            // less than the max spacing
            int numPushOuts = expectedNumBars - barLocationRatios.Count();
            // Spacing becomes a fraction of the length; 300 on a line of length 1500 gives 0.2.
            double maxSpacing = m_maxAllowableBarSpacing / m_reinforcedGeometric.Length();
            int currIter;


            // if there are no fixed locations, push out the end bars to
            // calculate remaining bars locations, making sure all are no more than
            // the maximum allowable spacing apart
            if (barLocationRatios.Count == 1)
            {
                double center = barLocationRatios[0];
                int numPoints0 = (int)Math.Floor(center / maxSpacing);
                int numPoints1 = (int)Math.Floor((1.0 - center) / maxSpacing);

                double spacing0 = center / (numPoints0 + 1);
                double spacing1 = (1.0 - center) / (numPoints1 + 1);

                for (int i = 1; i <= numPoints0; ++i)
                    barLocationRatios.Add(i * spacing0);
                for (int i = 1; i <= numPoints1; ++i)
                    barLocationRatios.Add(center + i * spacing1);
            }
            // greedy breakup of intervals with more than max allowable bar spacing.
            // try to push out the largest intervals (that have less than max allowable bar spacing)
            // first and assign new bars equally spaced within those intervals.
            else
            {
                int numBars = barLocationRatios.Count() - 1;
                List<double> barGaps = new List<double>(numBars);
                for (int i = 0; i < numBars; ++i)
                    barGaps.Add(barLocationRatios[i + 1] - barLocationRatios[i]);

                List<int> barsPerGap = new List<int>(new int[numBars]);
                currIter = 0;

                // Runs until enough bars are assigned and no gap exceeds the maximum spacing by
                // more than 0.001 of the length, capped at 5000 passes.
                while (numPushOuts > barsPerGap.Sum() || barGaps.Max() - 0.001 > maxSpacing)
                {
                    if (currIter > 5000)
                        break;
                    ++currIter;
                    double maxGap = barGaps.Max();
                    int firstgapIndex = barGaps.IndexOf(maxGap);

                    barsPerGap[firstgapIndex] = barsPerGap[firstgapIndex] + 1;
                    // Each gap holds its original width divided by bars plus one: a gap of 0.6
                    // becomes 0.3 after one bar and 0.2 after two.
                    barGaps[firstgapIndex] = barGaps[firstgapIndex] * barsPerGap[firstgapIndex] / (barsPerGap[firstgapIndex] + 1);

                    // Gaps within 0.001 of the widest also get a bar in the same pass, so equal
                    // gaps are split alike. This can assign more bars than numPushOuts.
                    var equalGaps = barGaps.FindAll(x => x.ToleranceEquals(maxGap, 0.001));
                    int offset = 0;
                    foreach (var gap in equalGaps)
                    {
                        offset = barGaps.IndexOf(gap, offset);
                        var gapIndex = offset;
                        if (gapIndex != firstgapIndex)
                        {
                            barsPerGap[gapIndex] = barsPerGap[gapIndex] + 1;
                            barGaps[gapIndex] = barGaps[gapIndex] * barsPerGap[gapIndex] / (barsPerGap[gapIndex] + 1);
                        }
                    }
                }

                // New bars are equally spaced inside each original gap; a gap from 0 to 0.6 with
                // two bars adds 0.2 and 0.4.
                for (int i = 0; i < numBars; ++i)
                {
                    var beginPoint = barLocationRatios[i];
                    var numPushOutsInThisGap = barsPerGap[i];
                    for (int j = 0; j < numPushOutsInThisGap; ++j)
                        barLocationRatios.Add(beginPoint + (j + 1) * barGaps[i]);
                }
            }

            // possibly intermediate and/or final list of bar locations computed by now
            barLocationRatios.Sort();


            // no bars at start/end
            if (m_skipStartBar)
                barLocationRatios.Remove(0.0);
            if (m_skipEndBar)
                barLocationRatios.Remove(1.0);

            // On a closed geometric 0 and 1 are the same point, so bars at both would overlap.
            if (ReinforcedGeometric.IsClosed(0.001, 0.0) && barLocationRatios.Contains(0.0) && barLocationRatios.Contains(1.0))
                throw new Exception(@"calculated bars at both start and end of closed geometric - did you forget to specify skip start or skip end?");

            // set data for which portion of area is rebar at each location

            int numRawBars = barLocationRatios.Count();
            m_AsRawLocationFractions = new List<double>(numRawBars);
            m_AsDevTensionLocationFractions = new List<double>(numRawBars);
            // Every bar gets an equal share of both areas; 5 bars get 0.2 each.
            double fraction = 1.0 / numRawBars;
            for (int i = 0; i < numRawBars; ++i)
            {
                m_AsRawLocationFractions.Add(fraction);
                m_AsDevTensionLocationFractions.Add(fraction);
            }

            // set final location data
            m_barLocationRatios = barLocationRatios;
        }
    }
}
