using System.Collections.Generic;

namespace Bentley.Structural.ConcreteDesignCore
{
    //!holds frame data temporarily needed during the design
    public class TempFrameDesignSpecData
    {
        readonly List<TempSpanDesignSpecData> m_spanDesignData;

        public TempFrameDesignSpecData( List<TempSpanDesignSpecData> spanDesignData )
        {
            // Holds the caller's list, not a copy; one entry per span, indexed directly by
            // SpanDesignData.
            m_spanDesignData = spanDesignData;
        }

        //!retrieves design data needed for a specified span
        public TempSpanDesignSpecData SpanDesignData( int index )
        {
            return m_spanDesignData[ index ];
        }
    }
}
