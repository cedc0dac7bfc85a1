/*
 * Gives the total bar area and the area-weighted centroid of a set of bars, computed once on first
 * property access, and picks the bars above a height. A null bar set yields area 0, the zero
 * vector as centroid, and null from TopRebars.
 */
using BiaxialInteraction.Sections;
using MathExtensions.XYZ;
using MathExtensions;
using static MathExtensions.MathEx;

namespace BiaxialInteraction.Calculator
{
    internal class RebarsGeometry
    {
        private readonly Rebar[] m_rebars;
        private double? m_area;
        private xyz? m_gravityCenter;

        /// <summary>
        /// Returns early with nothing cached for a null set, so the properties fall back to their
        /// defaults. With a zero total area the first-moment sum is stored unscaled instead of
        /// dividing by zero.
        /// </summary>
        private void CalculateGravityCenterAndArea()
        {
            if (m_rebars == null)
            {
                return;
            }
            if (m_area != null && m_gravityCenter != null)
            {
                return;
            }

            m_area = 0;
            var gravityCenter = xyz.ZERO;
            foreach (var rebar in m_rebars)
            {
                m_area += rebar.Bar.Area;
                gravityCenter += rebar.Bar.Area * rebar.Point;
            }

            if (MathEx.IsZero(m_area.Value))
            {
                m_gravityCenter = new xyz(gravityCenter);
            }
            else
            {
                m_gravityCenter = new xyz((1 / m_area.Value) * gravityCenter);
            }
        }

        public RebarsGeometry(Rebar[] rebars)
        {
            m_rebars = rebars;
        }

        /// <summary>
        /// Keeps bars whose y is above y - ZERO, so bars lying within ZERO below the height are
        /// included; input order is preserved.
        /// </summary>
        public Rebar[] TopRebars(double y)
        {
            if (m_rebars == null)
            {
                return null;
            }

            var rebarsAbove = new System.Collections.Generic.List<Rebar>();
            foreach (var rebar in m_rebars)
            {
                if (y - ZERO < rebar.Point.y)
                {
                    rebarsAbove.Add(rebar);
                }
            }
            return rebarsAbove.ToArray();
        }

        #region Properties

        public double Area
        {
            get
            {
                CalculateGravityCenterAndArea();
                if (m_area != null)
                {
                    return m_area.Value;
                }
                return 0;
            }
        }
        public xyz GravityCenter
        {
            get
            {
                CalculateGravityCenterAndArea();
                if (m_gravityCenter != null)
                {
                    return m_gravityCenter.Value;
                }
                return xyz.ZERO;
            }
        }

        #endregion
    }
}
