/*
 * Rectangular stress block for concrete: GetStress returns 0 below a strain threshold set from
 * epsilon and fc, and 0.85 times fc at or above it.
 */
using System;
using MathExtensions;

namespace BiaxialInteraction.Materials
{
    public class ConcreteMaterialRectangularAS_3600_01 : IMaterial
    {
        private readonly double m_epsilon;
        private readonly double m_fc;

        public ConcreteMaterialRectangularAS_3600_01(double epsilon, double fc)
        {
            m_epsilon = epsilon;
            m_fc = fc;
        }

        public double GetStress(double strain)
        {
            // alpha falls by 0.007 per MPa of fc above 28 MPa and is clamped to 0.65..0.85; for fc
            // = 40 MPa alpha = 0.766, so stress starts at strain 0.234 * epsilon.
            double alpha = Math.Min(0.85, Math.Max(0.65, 0.85-0.007*(m_fc-28*BiaxialUnits.Base.Stress.MPa)));
            if (strain < (1 - alpha) * m_epsilon)
                return 0;
            else
                return 0.85*m_fc;
        }

        public double Epsilon => m_epsilon;

        public double fc => m_fc;
    }
}
