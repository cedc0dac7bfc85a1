/*
 * Base for steel materials: holds a modulus E and a yield stress Fy, both fixed at construction,
 * and leaves the stress-strain rule in GetStress to each subclass.
 */
using MathExtensions;

namespace BiaxialInteraction.Materials
{
    public abstract class SteelMaterial : ISteelMaterial
    {
        private readonly double m_E;

        private readonly double m_fy;

        public double E => m_E;

        public double Fy => m_fy;

        protected SteelMaterial(double E, double Fy)
        {
            m_E = E;
            m_fy = Fy;
        }

        public abstract double GetStress(double strain);
    }
}
