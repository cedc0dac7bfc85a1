using System;
using System.Collections.Generic;

namespace Bentley.Structural.ConcreteDesignCore
{
    //!holds cross section data needed for the design
    public class TempCrossSectionDesignSpecData
    {
        readonly List<TempRebarDesignSpecData> m_rebarDesignSpecData;
        ReinforcedRanges m_reinforcedRanges = new ReinforcedRanges();

        public TempCrossSectionDesignSpecData( List<TempRebarDesignSpecData> rebarDesignSpecData )
        {
            // Stores the caller's list itself, not a copy, so changes to the per-group entries are
            // shared with the caller.
            m_rebarDesignSpecData = rebarDesignSpecData;
        }

        //!retrieves rebar design spec data for a specified rebar group
        public TempRebarDesignSpecData RebarDesignSpecData( int index )
        {
            // Index is the rebar group position; an out-of-range index throws
            // ArgumentOutOfRangeException.
            return m_rebarDesignSpecData[ index ];
        }

        //!retrieves the temporary reinforced ranges
        public ReinforcedRanges ReinforcedRanges { get { return m_reinforcedRanges; } }

        //!sets rebar size of all bars to maximum
        public void SetMaxRebarDiameter()
        {
            foreach( var rebarData in m_rebarDesignSpecData )
            {
                bool hasMore;
                // Ends because IncrementBarSize returns false once an entry reaches its maximum;
                // entries already at maximum stay unchanged.
                do
                {
                    hasMore = rebarData.IncrementBarSize();
                } while( hasMore );
            }
        }

        //!gets the reinforced range for the design spec
        public ReinforcedRange ReinforcedRange( IRebarDesignSpec designSpec )
        {
            return m_reinforcedRanges.Range( designSpec );
        }

        //!set the temporary reinforced range for the design spec
        public void SetTemporaryReinforcingRange( IRebarDesignSpec designSpec, ReinforcedRange reinforcedRange )
        {
            m_reinforcedRanges.SetRange( designSpec, reinforcedRange );
        }

        //!resets the temporary reinforced ranges to original ones
        public void ClearTemporaryReinforcedRanges()
        {
            m_reinforcedRanges.ClearRanges();
        }
    }
}
