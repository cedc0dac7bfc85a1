using System.Collections.Generic;

namespace Bentley.Structural.ConcreteDesignCore
{
    //!holds span data temporarily needed during the design
    public class TempSpanDesignSpecData
    {
        readonly List<TempCrossSectionDesignSpecData> m_sectionDesignData;

        public TempSpanDesignSpecData( List<TempCrossSectionDesignSpecData> sectionDesignData )
        {
            // Holds the caller's list, not a copy; SectionDesignData indexes it directly and
            // throws when out of range.
            m_sectionDesignData = sectionDesignData;
        }

        //!retrieves design data needed for a specified cross section
        public TempCrossSectionDesignSpecData SectionDesignData( int index )
        {
            return m_sectionDesignData[ index ];
        }
    }
}
