/*
 * Integrates a section material's stress over the compressed part of closed outline curves, giving
 * an axial force and two moments about the global gravity center. The compressed depth, from MaxY
 * down by NeutralAxisDepth, is cut into NRO_STRIPS horizontal strips. The clipped regions above
 * each cut give a cumulative area and centroid, and differencing neighbouring cuts isolates each
 * strip. The strain at a strip's centroid gives its stress, and stress times area gives its force.
 * The result is packed as xyz(Mx, My, Fz).
 */
using BiaxialInteraction.Materials;
using MathExtensions.XYZ;
using MathExtensions;
using static MathExtensions.MathEx;

namespace BiaxialInteraction.Calculator
{
    internal class CurvesCalculator
    {
        /// <summary>
        /// Number of horizontal strips the compressed depth is split into; each strip is treated as
        /// carrying one stress, taken at its centroid.
        /// </summary>
        private const int NRO_STRIPS = 20;

        private readonly IStrainDistribution m_strainDistribution;
        private readonly xyz[][] m_curves;
        private readonly IMaterial m_material;
        private readonly IGlobalSections m_globalSection;

        private xyz[][] GetTopCurves(double y)
        {
            var curvesGeometry = new CurvesGeometry(m_curves);
            return curvesGeometry.TopCurves(y);
        }

        /// <summary>
        /// Turns cumulative data (everything above cut i) into per-strip data: strip area is the
        /// area increase, and strip centroid is the first-moment increase divided by that area.
        /// Example: cumulative areas 10 and 25 with centroid y 95 and 88 give moments 950 and 2200,
        /// so the strip has area 15 and centroid y 1250/15 ≈ 83.3.
        /// </summary>
        private void CalculateDeltaStripGravityCenterAndArea(xyz[] dataGravityCenter, double[] dataArea,
            out xyz[] gravityCenter, out double[] area)
        {
            gravityCenter = new xyz[dataGravityCenter.Length];
            area = new double[dataArea.Length];
            area[0] = dataArea[0];
            gravityCenter[0] = dataGravityCenter[0];
            for (var i = 1; i < dataArea.Length; i++)
            {
                // i = 0 é igual
                area[i] = dataArea[i] - dataArea[i - 1];
                gravityCenter[i] = dataArea[i] * dataGravityCenter[i] - dataArea[i - 1] * dataGravityCenter[i - 1];
                if (!MathEx.IsZero(area[i]))
                {
                    gravityCenter[i] = 1 / area[i] * gravityCenter[i];
                }
            }
        }

        private void CalculateStripGravityCenterAndArea(out xyz[] gravityCenter, out double[] area)
        {
            var dataGravityCenter = new xyz[NRO_STRIPS];
            var dataArea = new double[NRO_STRIPS];
            // De cima até compressão máxima
            for (var i = 0; i < NRO_STRIPS; i++)
            {
                // Cut i sits (i + 1) strips below the top, so the last cut reaches MaxY minus
                // NeutralAxisDepth; a neutral-axis depth of 12 gives cuts every 0.6.
                var currentHeight = m_globalSection.MaxY - (i + 1) * m_strainDistribution.NeutralAxisDepth / NRO_STRIPS;
                var topGeometry = new CurvesGeometry(GetTopCurves(currentHeight));

                dataArea[i] = topGeometry.Area;
                dataGravityCenter[i] = new xyz(topGeometry.Area * topGeometry.GravityCenter.x,
                    topGeometry.Area * topGeometry.GravityCenter.y);
                // An empty region keeps the zero vector as its centroid instead of dividing by
                // zero.
                if (!MathEx.IsZero(dataArea[i]))
                {
                    dataGravityCenter[i] = 1 / dataArea[i] * dataGravityCenter[i];
                }
            }

            CalculateDeltaStripGravityCenterAndArea(dataGravityCenter, dataArea, out gravityCenter, out area);
        }

        private double[] GetStresses(xyz[] stripGravityCenter)
        {
            var stresses = new double[NRO_STRIPS];

            for (var i = 0; i < NRO_STRIPS; i++)
            {
                // Depth is passed as y minus MaxY, which is negative below the top, matching the
                // argument Strain takes.
                stresses[i] = m_material.GetStress(m_strainDistribution.Strain(stripGravityCenter[i].y - m_globalSection.MaxY));
            }

            return stresses;
        }

        private double[] GetForces(double[] stresses, double[] stripAreas)
        {
            var forces = new double[NRO_STRIPS];
            for (var i = 0; i < NRO_STRIPS; i++)
            {
                forces[i] = stresses[i] * stripAreas[i];
            }

            return forces;
        }

        public CurvesCalculator(IStrainDistribution strainDistribution, xyz[][] curves, IMaterial material,
            IGlobalSections globalSection)
        {
            m_strainDistribution = strainDistribution;
            m_curves = curves;
            m_material = material;
            m_globalSection = globalSection;
        }

        public xyz CalculateLimitState()
        {
            // Without curves the section contributes no force or moment.
            if (m_curves == null)
            {
                return xyz.ZERO;
            }

            double Fz = 0;
            double Mx = 0;
            double My = 0;

            CalculateStripGravityCenterAndArea(out var stripGravityCenters, out var stripAreas);
            var stresses = GetStresses(stripGravityCenters);
            var forces = GetForces(stresses, stripAreas);

            for (var i = 0; i < NRO_STRIPS; i++)
            {
                Fz += forces[i];

                // Mx uses the lever arm from the strip up to the global centroid and My the arm
                // from the centroid out to the strip; RebarsCalculator uses the same signs, so the
                // two results can be added.
                Mx += forces[i] * (-stripGravityCenters[i].y + m_globalSection.GravityCenter.y);
                My += forces[i] * (stripGravityCenters[i].x - m_globalSection.GravityCenter.x);
            }

            return new xyz(Mx, My, Fz);
        }
    }
}
