/*
 * Holds modulus-weighted section properties about their centroid and solves linear equilibrium for
 * a plane of strain. The axial load moves from its point to the centroid, which adds P times its
 * offset to the moments. The two curvatures then come from the weighted second moments, and the
 * strain at the reference point from P over the weighted area plus bending. A stiffness that
 * cannot resist the load sets all three outputs to MathEx.INFINITE instead of throwing.
 */
using MathExtensions;
using MathExtensions.XYZ;
using System;

namespace BiaxialInteraction.Stresses
{
    internal class ElasticSectionProperties
    {
        /// <summary>
        /// Centroid x and y, weighted area and weighted moments of inertia about that centroid,
        /// each already multiplied by modulus.
        /// </summary>
        private readonly double m_x;
        private readonly double m_y;
        private readonly double m_aE;
        private readonly double m_IxxE;
        private readonly double m_IyyE;
        private readonly double m_IxyE;

        public ElasticSectionProperties(
            double x,
            double y, 
            double aE, 
            double IxxE, 
            double IyyE, 
            double IxyE)
        {
            m_x = x;
            m_y = y;
            m_aE = aE;
            m_IxxE = IxxE;
            m_IyyE = IyyE;
            m_IxyE = IxyE;
        }

        public void Strain0AndCurvatures(
            PointForce force,
            xyz point0,
            bool bracedAboutXCurvature,
            bool bracedAboutYCurvature,
            out double strain0,
            out double curvatureAboutX,
            out double curvatureAboutY)
        {
            // A braced direction gets zero moment and therefore zero curvature about that axis.
            double mx1 = bracedAboutXCurvature ? 0 : force.Mxx + force.P * (m_y - force.Point.y);

            double my1 = bracedAboutYCurvature ? 0 : force.Myy - force.P * (m_x - force.Point.x);

            double det = m_IxxE * m_IyyE - Math.Pow(m_IxyE, 2);

            // With no product of inertia the two bending directions decouple, so each curvature is
            // its moment over its own stiffness. A nonzero moment against zero stiffness has no
            // solution and gives infinite outputs.
            if (MathEx.IsZero(m_IxyE))
            {
                if ((!MathEx.IsZero(mx1) && MathEx.IsZero(m_IxxE)) || (!MathEx.IsZero(my1) && MathEx.IsZero(m_IyyE)))
                {
                    curvatureAboutX = MathEx.INFINITE;
                    curvatureAboutY = MathEx.INFINITE;
                    strain0 = MathEx.INFINITE;
                    return;
                }
                else
                {
                    curvatureAboutX = MathEx.IsZero(mx1) ? 0 : mx1 / m_IxxE;

                    curvatureAboutY = MathEx.IsZero(my1) ? 0 : my1 / m_IyyE;
                    strain0 = this.StrainAtPoint(point0, force.P, curvatureAboutX, curvatureAboutY);
                    return;
                }
            }
            else if (MathEx.IsZero(det))
            {
                curvatureAboutX = MathEx.INFINITE;
                curvatureAboutY = MathEx.INFINITE;
                strain0 = MathEx.INFINITE;
                return;
            }

            // The coupled case solves the 2×2 system by Cramer's rule. E.g. IxxE 4, IyyE 2 and
            // IxyE 1 give det 7, and mx1 7 with my1 0 gives curvatureAboutX 14/7 = 2 and
            // curvatureAboutY 7/7 = 1.
            curvatureAboutX = (mx1 * m_IyyE + my1 * m_IxyE)
                / det;

            curvatureAboutY = (my1 * m_IxxE + mx1 * m_IxyE)
                / det;

            strain0 = this.StrainAtPoint(point0, force.P, curvatureAboutX, curvatureAboutY);
        }

        /// <summary>
        /// Axial strain at the centroid plus bending from the point's offset to the centroid. This
        /// uses the same plane sign convention as the components and the solver's Strain.
        /// </summary>
        public double StrainAtPoint(xyz StrainAtPoint, double p, double curvatureAboutX, double curvatureAboutY)
        {
            return p / m_aE
                + (m_y - StrainAtPoint.y) * curvatureAboutX
                - (m_x - StrainAtPoint.x) * curvatureAboutY;
        }
    }
}
