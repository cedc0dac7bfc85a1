using System.Collections.Generic;
using System.Linq;
using Bentley.Structural.GeometryApi1;

namespace Bentley.Structural.ConcreteDesignCore
{
    // this is basically a struct, but since these are reference types we're making
    // it immutable to avoid problems.
    public abstract class IndividualRebarGroup : IIndividualRebarGroup
    {
        readonly List<IIndividualRebarGeometry> m_longitudinalRebarGeometry;
        readonly IIndividualRebarSection m_rebarType;
        readonly BarPosition m_barPosition;
        readonly IRebarDesignSpec m_designSpec;

        /// <summary>
        /// Leaves all fields at their defaults, including a null geometry list.
        /// </summary>
        protected IndividualRebarGroup()
        {
            // needed for cloning (to call a virtual member)
        }

        public IndividualRebarGroup(IEnumerable<IIndividualRebarGeometry> rebarGeometry, IIndividualRebarSection rebarType,
            BarPosition barPosition, IRebarDesignSpec rebarDesignSpec)
        {
            // Copied into a new list, so the group keeps its own bar order and count.
            m_longitudinalRebarGeometry = rebarGeometry.ToList();
            m_rebarType = rebarType;
            m_barPosition = barPosition;
            m_designSpec = rebarDesignSpec;
        }

        // positive infinity is returned if there is only one bar
        public IList<double> BarCenterSpacings()
        {
            int numBars = m_longitudinalRebarGeometry.Count;
            var barSpacings = new List<double>();

            // a single rebar will give infinity
            // we could return an empty list here, but the caller may be checking
            // a<b and this will be false.  giving infinity will give the intended
            // result in many cases (we can always add 0 here if it's a problem elsewhere)
            // (and a negative spacing might be better than infinity, I guess)
            if( numBars < 2 )
            {
                // Zero bars also land here and give a single infinity, not an empty list.
                barSpacings.Add( double.PositiveInfinity );
                return barSpacings;
            }

            // Spacings follow list order, not position: n bars give n - 1 distances between
            // neighbouring centres. Bars at (0,0), (2,0) and (5,0) give [2, 3].
            for( int i = 0; i < numBars - 1; i++ )
            {
                IPoint2D firstLocation = m_longitudinalRebarGeometry[i].Location;
                IPoint2D secondLocation = m_longitudinalRebarGeometry[i + 1].Location;

                barSpacings.Add( firstLocation.Distance( secondLocation ) );
            }

            return barSpacings;
        }

        #region IIndividualRebarGroup Members

        public IReadOnlyList<IIndividualRebarGeometry> BarGeometry { get { return m_longitudinalRebarGeometry; } }

        public IIndividualRebarSection RebarType { get { return m_rebarType; } }

        public BarPosition Position { get { return m_barPosition; } }

        public IRebarDesignSpec DesignSpec { get { return m_designSpec; } }

        public int BarCountAtFrameRatio( double frameRatio, BarExistsAtFrameRatio barExists )
        {
            int barCount = 0;
            // The delegate alone decides whether a bar is present at frameRatio; this only counts
            // the true answers.
            foreach( var geometry in m_longitudinalRebarGeometry )
            {
                if( barExists( geometry, frameRatio ) )
                {
                    ++barCount;
                }
            }

            return barCount;
        }

        #endregion
    }
}
