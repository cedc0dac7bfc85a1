/*
 * Clips closed polylines to the part above a height and computes the combined area and
 * area-weighted centroid of a set of curves. TopCurves returns a new curve set, which callers wrap
 * in another instance to measure. Area and GravityCenter compute both values together on first
 * access and reuse them afterwards.
 */
using MathExtensions.XYZ;
using System;
using System.Collections.Generic;
using MathExtensions;
using static MathExtensions.MathEx;

namespace BiaxialInteraction.Calculator
{
    internal class CurvesGeometry
    {
        private readonly xyz[][] m_curves;
        private double? m_area;
        private xyz? m_gravityCenter;

        /// <summary>
        /// Computes lazily: sums each curve's area and area-weighted centroid once, and a zero
        /// total area reports the zero vector as centroid.
        /// </summary>
        private void CalculateGravityCenterAndArea()
        {
            if (m_area != null && m_gravityCenter != null)
            {
                return;
            }

            m_area = 0;
            m_gravityCenter = xyz.ZERO;
            foreach (var curve in m_curves)
            {
                MathXYZ.GravityCenterAndAreaXY(curve, out var gravityCenter, out var area);
                m_area += area;
                m_gravityCenter += area * gravityCenter;
            }
            if (MathEx.IsZero(m_area.Value))
            {
                m_gravityCenter = xyz.ZERO;
            }
            else
            {
                m_gravityCenter = m_gravityCenter / m_area.Value;
            }
        }

        public CurvesGeometry(xyz[][] curves)
        {
            m_curves = curves;
        }

        #region Top
        /// <summary>
        /// Clips each curve to the region above y edge by edge, wrapping from the last vertex to
        /// the first; result index ci matches input curve ci and may be empty. Points within ZERO
        /// below y count as above. An upward crossing adds only the crossing point, since its upper
        /// endpoint is added as the next edge's start. Example: edge (0,0) to (10,20) at y = 5
        /// crosses at x = 10/20 * 5 + 0 = 2.5.
        /// </summary>
        public xyz[][] TopCurves(double y)
        {
            var topCurves = new xyz[m_curves.Length][];
            for (var ci=0;ci< m_curves.Length;ci++)
            {
                var list = new List<xyz>();
                var curve = m_curves[ci];
                for (var i = 0; i < curve.Length; i++)
                {
                    var p1 = curve[i];
                    var p2 = i == curve.Length - 1 ? curve[0] : curve[i + 1];
                    //1. Both points are above the curve
                    if (y - ZERO < p1.y && y - ZERO < p2.y)
                    {
                        list.Add(new xyz(p1.x, p1.y));
                    }
                    // 2. Just P2 is above the curve
                    else if (y - ZERO > p1.y && y - ZERO < p2.y && Math.Abs(p1.y - p2.y) > ZERO)
                    {
                        list.Add(new xyz((p2.x - p1.x) / (p2.y - p1.y) * (y - p1.y) + p1.x, y));
                    }
                    // 3. Just P1 is above the curve
                    else if (y - ZERO < p1.y && y - ZERO > p2.y && Math.Abs(p1.y - p2.y) > ZERO)
                    {
                        list.Add(new xyz(p1.x, p1.y));
                        list.Add(new xyz((p2.x - p1.x) / (p2.y - p1.y) * (y - p1.y) + p1.x, y));
                    }
                    // 4. Both points are below the curve
                }
                topCurves[ci] = list.ToArray();
            }

            return topCurves;
        }

        #endregion
        #region Properties

        public double Area
        {
            get
            {
                CalculateGravityCenterAndArea();
                return m_area.Value;
            }
        }
        public xyz GravityCenter
        {
            get
            {
                CalculateGravityCenterAndArea();
                return m_gravityCenter.Value;
            }
        }

        #endregion
    }
}
