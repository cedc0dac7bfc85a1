/*
 * Records the yield strength, density and maximum spacing of the transverse steel that applies to
 * a longitudinal bar at a given position. The values come either from a transverse rebar zone or
 * from a rebar section. Both constructors start from Fy 0, density 0 and unlimited spacing, and
 * keep those values when the source lacks data. The values are readonly once constructed.
 */
using System;
using System.Linq;

namespace Bentley.Structural.ConcreteDesignCore
{
    public abstract class TransverseRebarData : ITransverseRebarData
    {
        readonly double m_Fy;
        readonly double m_Density;
        readonly double m_MaxSpacing;

        /// <summary>
        /// A null zone returns early and keeps the defaults. Otherwise Fy and spacing come straight
        /// from the zone. The density is the sum over every entry of one density list: Y for Top or
        /// Bottom, X for Left or Right. Any other position, None included, takes the smaller of the
        /// two sums.
        /// </summary>
        public TransverseRebarData( ITransverseRebarZone transverseRebar, BarPosition barPosition )
        {
            m_Density = 0.0;
            m_Fy = 0.0;
            m_MaxSpacing = Double.PositiveInfinity;
            if( transverseRebar == null )
            {
                return;
            }

            m_Fy = transverseRebar.Rebar.Material.Fy;
            m_MaxSpacing = transverseRebar.MaxSpacing;

            switch( barPosition )
            {
                case BarPosition.Top:
                case BarPosition.Bottom:
                    m_Density = transverseRebar.AsvDensityY.Sum();
                    break;
                case BarPosition.Left:
                case BarPosition.Right:
                    m_Density = transverseRebar.AsvDensityX.Sum();
                    break;
                default:
                    m_Density = Math.Min( transverseRebar.AsvDensityX.Sum(), transverseRebar.AsvDensityY.Sum() );
                    break;
            }
        }

        /// <summary>
        /// Keeps the defaults if either transverse material is missing, even when the other
        /// direction has steel.
        /// </summary>
        public TransverseRebarData( IRebarSection rebarSection, BarPosition barPosition )
        {
            m_Density = 0.0;
            m_Fy = 0.0;
            m_MaxSpacing = Double.PositiveInfinity;
            if( rebarSection.TransverseRebarMaterialX == null ||
                rebarSection.TransverseRebarMaterialY == null )
            {
                return;
            }

            switch( barPosition )
            {
                case BarPosition.Top:
                case BarPosition.Bottom:
                    m_Fy = rebarSection.TransverseRebarMaterialX.Material.Fy;
                    m_Density = rebarSection.TotalAsvDensityX;
                    m_MaxSpacing = rebarSection.ShearMaxSpacingX;
                    break;
                case BarPosition.Left:
                case BarPosition.Right:
                    m_Fy = rebarSection.TransverseRebarMaterialY.Material.Fy;
                    m_Density = rebarSection.TotalAsvDensityY;
                    m_MaxSpacing = rebarSection.ShearMaxSpacingY;
                    break;
                // Each quantity is minimised on its own, so the three may come from different
                // directions. Example: ShearMaxSpacingX 6 and ShearMaxSpacingY 8 give 6.
                default:
                    m_Fy = Math.Min( rebarSection.TransverseRebarMaterialX.Material.Fy,
                                    rebarSection.TransverseRebarMaterialY.Material.Fy );
                    m_Density = Math.Min( rebarSection.TotalAsvDensityX, rebarSection.TotalAsvDensityY );
                    m_MaxSpacing = Math.Min( rebarSection.ShearMaxSpacingX, rebarSection.ShearMaxSpacingY );
                    break;
            }
        }

        #region ITransverseRebarData Members

        public double Fy { get { return m_Fy; } }
        public double Density { get { return m_Density; } }
        public double MaxSpacing { get { return m_MaxSpacing; } }

        #endregion
    }
}
