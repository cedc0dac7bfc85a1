/*
 * Gathers the combined geometry of a set of sections: the bounding limits of their outline curves,
 * the lowest rebar y, the area-weighted gravity centre, the total area, and copies of the sections
 * rotated about z. Each geometric property is computed on first read and then cached in nullable
 * fields, so the sections array must not change after the first read. Sections whose Curves or
 * Rebars are null are skipped by every calculation here.
 */
using BiaxialInteraction.Sections;
using MathExtensions;
using MathExtensions.XYZ;
using System;
using System.Linq;

namespace BiaxialInteraction.Calculator
{
    public class SectionsGeometry : IGlobalSections
    {
        private readonly Section[] m_sections;

        /// <summary>
        /// Null means not yet computed. These are filled together by UpdateCurvesLimits and stay
        /// null if no section has curves.
        /// </summary>
        private double? m_minY = null;
        private double? m_maxY = null;
        private double? m_minX = null;
        private double? m_maxX = null;
        private double? m_minRebarY = null;

        private xyz? m_gravityCenter = null;
        private double? m_area = null;

        private void UpdateCurvesLimits()
        {
            // Exits early once all four limits are cached. If no section has curves they stay
            // null, and the loop runs again on every read without finding anything.
            if (m_minY != null && m_maxY != null && m_minX != null && m_maxX != null)
                return;

            foreach (Section s in m_sections)
            {
                if (s.Curves != null)
                {
                    double minX, maxX, minY, maxY;
                    MathXYZ.LimitsXY(s.Curves, out minX, out maxX, out minY, out maxY);

                    // The first section with curves seeds the limits, and later sections only
                    // widen them through Min and Max.
                    if (m_minY != null && m_maxY != null && m_minX != null && m_maxX != null)
                    {
                        m_minY = Math.Min(m_minY.Value, minY);
                        m_maxY = Math.Max(m_maxY.Value, maxY);
                        m_minX = Math.Min(m_minX.Value, minX);
                        m_maxX = Math.Max(m_maxX.Value, maxX);
                    }
                    else
                    {
                        m_minY = minY;
                        m_maxY = maxY;
                        m_minX = minX;
                        m_maxX = maxX;
                    }
                }
            }
        }

        /// <summary>
        /// Finds the lowest rebar y across all sections; for rebars at y = -0.2 and -0.45 the
        /// result is -0.45.
        /// </summary>
        private void UpdateRebersLimits()
        {
            if (m_minRebarY != null)
                return;

            foreach (Section s in m_sections)
            {
                if (s.Rebars != null)
                    foreach (Rebar r in s.Rebars)
                        if (m_minRebarY != null)
                            m_minRebarY = Math.Min(m_minRebarY.Value, r.Point.y);
                        else
                            m_minRebarY = r.Point.y;
            }
        }

        /// <summary>
        /// Total area is the sum of each section's curve area, and the centre is the area-weighted
        /// mean of their centres. Example: area 2 at y = 1 and area 1 at y = 4 give (2·1 + 1·4) / 3
        /// = 2.
        /// </summary>
        private void UpdateCurvesGravityCenterAndArea()
        {
            if (m_gravityCenter != null && m_area != null)
                return;

            m_area = 0;
            m_gravityCenter = xyz.ZERO;

            foreach (Section s in m_sections)
            {
                if (s.Curves != null)
                {
                    var curveGeomety = new CurvesGeometry(s.Curves);
                    m_area += curveGeomety.Area;
                    m_gravityCenter += curveGeomety.Area * curveGeomety.GravityCenter;
                }
            }

            // A zero total area, as when no section has curves, would divide by zero, so the
            // centre falls back to the origin.
            if(MathEx.IsZero(m_area.Value))
            {
                m_gravityCenter = xyz.ZERO;
                return;
            }

            m_gravityCenter = m_gravityCenter / m_area;
        }

        public SectionsGeometry(Section[] sections)
        {
            m_sections = sections;
        }

        public double MaxY
        {
            get
            {
                UpdateCurvesLimits();
                // This property, like MinY, MaxX, MinX and MinRebarY, reads a missing limit as 0
                // instead of throwing.
                return m_maxY == null ? 0 : m_maxY.Value;
            }
        }

        public double MinY
        {
            get
            {
                UpdateCurvesLimits();
                return m_minY == null ? 0 : m_minY.Value;
            }
        }

        public double MaxX
        {
            get
            {
                UpdateCurvesLimits();
                return m_maxX == null ? 0 : m_maxX.Value;
            }
        }

        public double MinX
        {
            get
            {
                UpdateCurvesLimits();
                return m_minX == null ? 0 : m_minX.Value;
            }
        }

        public double MinRebarY
        {
            get
            {
                UpdateRebersLimits();
                return m_minRebarY == null ? 0 : m_minRebarY.Value;
            }
        }

        public xyz GravityCenter
        {
            get
            {
                UpdateCurvesGravityCenterAndArea();
                return m_gravityCenter.Value;
            }
        }
         
        public double Area
        {
            get
            {
                UpdateCurvesGravityCenterAndArea();
                return m_area.Value;
            }
        }

        /// <summary>
        /// Returns new Section objects with every curve point and rebar point rotated about z by
        /// theta. Material and bar data are carried over, null Curves or Rebars stay null, and this
        /// instance and its caches are left unchanged.
        /// </summary>
        public Section[] Rotated(double theta)
        {
            var rot_sect = new Section[m_sections.Length];

            for (int i = 0; i < m_sections.Length; i++)
            {
                xyz[][] thetaCurves = null;
                Rebar[] thetaRebars = null;

                if (m_sections[i].Curves != null)
                {
                    thetaCurves = new xyz[m_sections[i].Curves.Length][];
                    for (int c = 0; c < m_sections[i].Curves.Length; c++)
                        thetaCurves[c] = MathXYZ.RotateAboutZ(theta, m_sections[i].Curves[c]);
                }

                if (m_sections[i].Rebars != null)
                {
                    var rebars = m_sections[i].Rebars;
                    thetaRebars = new Rebar[rebars.Length];

                    for (int r = 0; r < rebars.Length; r++)
                    {
                        var rebar = rebars[r];
                        thetaRebars[r] = new Rebar(rebar.Bar, MathXYZ.RotateAboutZ(theta, rebar.Point), rebar.Material);
                    }
                }

                rot_sect[i] = new Section(thetaCurves, m_sections[i].Material, thetaRebars);
            }

            return rot_sect;
        }

        public double Depth
        {
            get
            {
                UpdateCurvesLimits();
                // Requires at least one section with curves, because with no cached limits the
                // .Value reads throw InvalidOperationException.
                return m_maxY.Value - m_minY.Value;
            }
        }

        public double DepthToRebar
        {
            get
            {
                UpdateCurvesLimits();
                UpdateRebersLimits();
                // Distance from the top of the curves to the lowest rebar, or 0 when either value
                // is missing; maxY 0.5 and lowest rebar -0.45 give 0.95.
                return m_maxY == null || m_minRebarY == null ? 0 : m_maxY.Value - m_minRebarY.Value;
            }
        }
    }
}
