namespace Bentley.Structural.ConcreteDesignCore
{
    //!holds the rebar design spec data which can be changed during the design
    public class TempRebarDesignSpecData
    {
        readonly int m_maxBarIndex;
        readonly int m_maxNumLayers;

        int m_barIndex;
        int m_numLayers = 1;

        /// <summary>
        /// Nothing is validated; a start value above its maximum stays fixed, since the increments
        /// below never move it.
        /// </summary>
        public TempRebarDesignSpecData( int maxBarIndex, int maxNumLayers, int currentIndex = 0, int numLayers = 1 )
        {
            m_maxBarIndex = maxBarIndex;
            m_maxNumLayers = maxNumLayers;
            m_barIndex = currentIndex;
            m_numLayers = numLayers;
        }

        //!retrieves the current bar index
        public int CurrentBarIndex { get { return m_barIndex; } }

        //!retrieves the current number of layers
        public int CurrentNumLayers { get { return m_numLayers; } }

        //!increments bar size of the last iteration
        public bool IncrementBarSize()
        {
            // Returns false and leaves the index unchanged once the maximum is reached, so callers
            // can loop until false.
            if( m_barIndex < m_maxBarIndex )
            {
                ++m_barIndex;
                return true;
            }

            return false;
        }

        //!increments number of layers of the last iteration
        public bool IncrementNumLayers()
        {
            if( m_numLayers < m_maxNumLayers )
            {
                ++m_numLayers;
                return true;
            }

            return false;
        }
    }
}
