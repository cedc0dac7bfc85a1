using System.Collections.Generic;
using System.Linq;

namespace Bentley.Structural.ConcreteDesignCore
{
    /// <summary>
    /// A set of reinforced ranges for a geometric
    /// This class will be used to collect and store reinforced ranges for a geometric at a time, therefore it's accessor functions
    /// prevent modification by any class other than this one.
    /// </summary>
    public class ReinforcedRanges
    {
        /// <summary>
        /// Sets a range for specific design spec within the reinforced range set
        /// </summary>
        /// <param name="rebarDesignSpec">Design spec</param>
        /// <param name="range">The range to apply</param>
        public void SetRange(IRebarDesignSpec rebarDesignSpec, ReinforcedRange range)
        {
            // Each design spec has at most one range; setting it again replaces the old one.
            if (this.m_reinforcedRangeSet.ContainsKey(rebarDesignSpec))
            {
                this.m_reinforcedRangeSet[rebarDesignSpec] = range;
            }
            else
            {
                this.m_reinforcedRangeSet.Add(rebarDesignSpec, range);
            }
        }

        /// <summary>
        /// Gets range for a design spec
        /// </summary>
        /// <param name="designSpec">Design spec to check whether it has a range</param>
        /// <returns>The reinforce range set for the design spec</returns>
        public ReinforcedRange Range(IRebarDesignSpec designSpec)
        {
            // With no ranges set, every spec covers the whole geometry with no forced skips.
            if (!this.HasRanges)
            {
                return new ReinforcedRange(0.0, 1.0);
            }

            if (!this.UsesDesignSpec(designSpec))
            {
                // A specific reinforcement zone (range) is set but this design spec not included in it -- so completely skip
                return new ReinforcedRange(0.0, 0.0);
            }

            // Here the spec has its own entry, which is returned as stored.
            return this.m_reinforcedRangeSet[designSpec];
        }

        /// <summary>
        /// Checks whether the passed method is included in this set of ranges (for searching or whether range needs to be given
        /// </summary>
        /// <param name="designSpec">The design spec to check the reinforced ranges for</param>
        /// <returns>True if reinforced ranges are being used and the design spec is included in this set</returns>
        public bool UsesDesignSpec(IRebarDesignSpec designSpec)
        {
            // This is true for every spec while no ranges are set. Once one is set, only specs
            // with an entry are used, and the rest get an empty range.
            return !this.HasRanges || this.m_reinforcedRangeSet.ContainsKey(designSpec);
        }

        /// <summary>
        /// Clears the ranges dictionary to make this class empty again and unused by the GeometricLayout consumers
        /// </summary>
        public void ClearRanges()
        {
            // Afterwards every spec gets the full 0 to 1 range again.
            this.m_reinforcedRangeSet.Clear();
        }

        /// <summary>
        /// Determines whether ranges are being used, such as in the case of an index geometry input
        /// </summary>
        public bool HasRanges => this.m_reinforcedRangeSet.Count() > 0;

        /// <summary>
        /// Data member collection for this class -- mapping of a certain ReinforcedRange to a given IRebarDesignSpec instance
        /// </summary>
        private Dictionary<IRebarDesignSpec, ReinforcedRange> m_reinforcedRangeSet = new Dictionary<IRebarDesignSpec, ReinforcedRange>();
    }

    /// <summary>
    /// This class is used to represent a range of geometry that a GeometricLayout
    /// can be designed between. The IRebarDesignSpecs are the items that will have
    /// such classes applied to them within GeometricLayout.
    /// </summary>
    public class ReinforcedRange
    {
        /// <summary>
        /// Constructs a new reinforced range
        /// </summary>
        /// <param name="startFraction">The fraction along the geometry that should start the range of geometry to be designed in</param>
        /// <param name="endFraction">The fraction along the geometry that should end the range of geometry to be designed in</param>
        /// <param name="forceSkipStartBar">Whether or not we should forcefully not place the first bar in a valid layout</param>
        /// <param name="forceSkipEndBar">Whether or not we should forcefully not place the last bar in a valid layout</param>
        public ReinforcedRange(double startFraction, double endFraction, bool forceSkipStartBar = false, bool forceSkipEndBar = false)
        {
            // The fractions are stored as given, with no check that start is below end or within
            // [0, 1]. Both skip flags default to false.
            m_startFraction = startFraction;
            m_endFraction = endFraction;
            m_forceSkipStartBar = forceSkipStartBar;
            m_forceSkipEndBar = forceSkipEndBar;
        }

        /// <summary>
        /// Read only property for the start fraction
        /// </summary>
        public double StartFraction => this.m_startFraction;

        /// <summary>
        /// Read only property for the end fraction
        /// </summary>
        public double EndFraction => this.m_endFraction;

        /// <summary>
        /// Read only property for whether or not the start bar should be skipped
        /// </summary>
        public bool ForceSkipStartBar => this.m_forceSkipStartBar;

        /// <summary>
        /// Read only property for whether or not the end bar should be skipped
        /// </summary>
        public bool ForceSkipEndBar => this.m_forceSkipEndBar;

        /// <summary>
        /// Data member representing the member start fraction of this class
        /// </summary>
        private readonly double m_startFraction;

        /// <summary>
        /// Data member representing the member end fraction of this class
        /// </summary>
        private readonly double m_endFraction;

        /// <summary>
        /// Data member representing whether or not to skip the first bar
        /// </summary>
        private readonly bool m_forceSkipStartBar;

        /// <summary>
        /// Data member representing whether or not to skip the last bar
        /// </summary>
        private readonly bool m_forceSkipEndBar;
    }
}
