/*
 * Holds a design's longitudinal rebar groups and transverse rebar zones. The constructor copies
 * both into lists and sorts the zones by StartRatio. It rejects overlapping zones, so lookups can
 * assume the zones are ordered. TransverseZoneAtFrameRatio returns the zone that governs at a
 * given frame ratio.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.Structural.GeometryApi1;

namespace Bentley.Structural.ConcreteDesignCore
{
    // this is basically a struct, but since these are reference types we're making
    // it immutable to avoid problems.
    public abstract class IndividualRebarDesign : IIndividualRebarDesign
    {
        readonly List<IIndividualRebarGroup> m_individualRebarGroups;
        readonly List<ITransverseRebarZone> m_transverseRebarZones;

        /// <summary>
        /// Leaves both lists null; only subclasses that fill them themselves should use it.
        /// </summary>
        protected IndividualRebarDesign()
        {
            // needed for cloning (to call a virtual member)
        }

        public IndividualRebarDesign(IEnumerable<IIndividualRebarGroup> rebarGroups,
            IEnumerable<ITransverseRebarZone> transverseZones)
        {
            // ToList copies the sequence, so later changes to the caller's collection do not reach
            // this design.
            m_individualRebarGroups = rebarGroups.ToList();
            m_transverseRebarZones = SortedTransverseZones( transverseZones );
        }

        #region private

        /// <summary>
        /// Returns the zones ordered by StartRatio and throws if any zone ends after the next one
        /// starts. Zones that only touch are allowed, for example [0, 0.5] then [0.5, 1]. An empty
        /// input gives an empty list.
        /// </summary>
        List<ITransverseRebarZone> SortedTransverseZones( IEnumerable<ITransverseRebarZone> transverseZones )
        {
            if( transverseZones.Count() == 0 )
            {
                return new List<ITransverseRebarZone>();
            }

            // make sure they're sorted in ascending order
            var sortedZones = transverseZones.OrderBy( x => x.StartRatio ).ToList();

            for( int iter = 0; iter < sortedZones.Count() - 1; iter++ )
            {
                double firstZoneEnd = sortedZones[ iter ].EndRatio;
                double secondZoneBegin = sortedZones[ iter + 1 ].StartRatio;

                if( firstZoneEnd > secondZoneBegin )
                {
                    throw new Exception( "inconsistent transverse rebar zone frame ratios in IndividualRebarDesign constructor" );
                }
            }

            return sortedZones;
        }

        #endregion

        public IReadOnlyList<IIndividualRebarGroup> RebarGroups { get { return m_individualRebarGroups; } }
        public IReadOnlyList<ITransverseRebarZone> TransverseRebarZones { get { return m_transverseRebarZones; } }

        /// <summary>
        /// Snaps the ratio first. Zones built by TransverseRebarZone store snapped ratios, so the
        /// exact == tests below can match. When a zone begins at the ratio and favorDirection &gt;
        /// 0, or ends there and favorDirection &lt; 0, the first such zone in sorted order is
        /// returned at once. Otherwise, among the zones covering the ratio (ends inclusive), the
        /// one with the smallest summed AsvDensityX plus AsvDensityY wins. Ties keep the earlier
        /// zone, and the result is null when no zone covers the ratio. Example: with zones [0, 0.5]
        /// and [0.5, 1], ratio 0.5 and favorDirection 1 give the second zone.
        /// </summary>
        public ITransverseRebarZone TransverseZoneAtFrameRatio( double frameRatio, int favorDirection )
        {
            frameRatio = SpanRatioTools.SnapSpanRatio( frameRatio );

            ITransverseRebarZone zone = null;
            double minTransverseAsArea = Double.PositiveInfinity;
            foreach( var z in m_transverseRebarZones )
            {
                if( z.StartRatio <= frameRatio && z.EndRatio >= frameRatio )
                {
                    if( z.StartRatio == frameRatio && favorDirection > 0 ||
                        z.EndRatio == frameRatio && favorDirection < 0 )
                    {
                        return z;
                    }

                    double transverseAsArea = 0.0;
                    var asvDensityX = z.AsvDensityX.ToList();
                    var asvDensityY = z.AsvDensityY.ToList();
                    if( asvDensityX.Count > 0 )
                    {
                        transverseAsArea += asvDensityX.Sum();
                    }

                    if( asvDensityY.Count > 0 )
                    {
                        transverseAsArea += asvDensityY.Sum();
                    }

                    if( transverseAsArea < minTransverseAsArea )
                    {
                        zone = z;
                        minTransverseAsArea = transverseAsArea;
                    }
                }
            }

            return zone;
        }
    }
}
