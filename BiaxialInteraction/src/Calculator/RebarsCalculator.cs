/*
 * Computes force and moments from the bars of one section under a strain distribution, about the
 * global gravity center. Each bar yields two stresses at the strain of its height: the negated
 * section-material stress, which offsets material counted over the bar's area, and the bar's own
 * material stress. Both are multiplied by the bar area and summed into separate results.
 */
using BiaxialInteraction.Materials;
using BiaxialInteraction.Sections;
using MathExtensions.XYZ;

namespace BiaxialInteraction.Calculator
{
    internal class RebarsCalculator
    {
        private readonly IStrainDistribution m_strainDistribution;
        private readonly Section m_section;
        private readonly IGlobalSections m_globalSection;

        /// <summary>
        /// Returns a rebars-by-2 table: column 0 holds the negated section-material stress, and
        /// column 1 the bar-material stress, left at 0 when the bar has no material. Strain depth
        /// is y minus MaxY, so a bar at y 10 under a top at 50 is read at -40.
        /// </summary>
        private double[,] GetStresses()
        {
            var mConcrete = m_section.Material;
            var offsetY = m_globalSection.MaxY;
            var rebars = m_section.Rebars;
            var numberOfRebars = rebars.Length;

            var stresses = new double[numberOfRebars, 2];
            for (var i = 0; i < numberOfRebars; i++)
            {
                var rebar = rebars[i];

                var strain = m_strainDistribution.Strain(rebar.Point.y - offsetY);

                stresses[i, 0] = -mConcrete.GetStress(strain);

                var mRebar = rebar.Material;
                if (mRebar != null)
                {
                    stresses[i, 1] = rebar.Material.GetStress(strain);
                }
            }

            return stresses;
        }

        /// <summary>
        /// Multiplies both stress columns of each bar by the same bar area, keeping the table
        /// shape.
        /// </summary>
        private double[,] GetForces(double[,] stresses)
        {
            var rebars = m_section.Rebars;
            var numberOfRebars = rebars.Length;

            var forces = new double[numberOfRebars, 2];

            for (var i = 0; i < numberOfRebars; i++)
            {
                var area = rebars[i].Bar.Area;

                for (var j = 0; j < 2; j++)
                {
                    forces[i, j] = stresses[i, j] * area;
                }
            }

            return forces;
        }

        public RebarsCalculator(IStrainDistribution strainDistribution, Section section, IGlobalSections globalSection)
        {
            m_strainDistribution = strainDistribution;
            m_section = section;
            m_globalSection = globalSection;
        }

        // Return { (Mx, My, Py) of the displaced concrete, (Mx, My, Py) of the rebars }
        public xyz[] CalculateLimitState()
        {
            var rebars = m_section.Rebars;
            // Without bars, both results are zero.
            if (rebars == null)
            {
                return new xyz[] { xyz.ZERO, xyz.ZERO };
            }

            var gravityCenter = m_globalSection.GravityCenter;

            var Py = new double[2];
            var Mx = new double[2];
            var My = new double[2];

            var stresses = GetStresses();
            var forces = GetForces(stresses);

            for (var i = 0; i < rebars.Length; i++)
            {
                var p = rebars[i].Point;
                // These are the same lever-arm signs as CurvesCalculator, so these results add
                // directly to the curves' result.
                var dy = -p.y + gravityCenter.y;
                var dx = p.x - gravityCenter.x;

                for (var j = 0; j < 2; j++)
                {
                    // Py
                    var force = forces[i, j];
                    Py[j] += force;

                    // Mx
                    Mx[j] += force * dy;

                    // My
                    My[j] += force * dx;
                }
            }

            return new xyz[]
            {
                new xyz(Mx[0], My[0], Py[0]),
                new xyz(Mx[1], My[1], Py[1]),
            };
        }
    }
}
