/*
 * Gives concrete stress from strain as a parabola that rises to a plateau at strain epsilon0. The
 * exponent, epsilon0 and plateau stress are all recomputed from the cube strength fcu on every
 * GetStress call.
 */
using System;
using BiaxialInteraction.Materials;
using MathExtensions;

namespace BiaxialInteraction.DesignCode.GB50010
{
    internal class ConcreteMaterialRectangularGB_50010 : IMaterial
    {
        private readonly double m_fcu;


        private double CalcEpsilon0()
        {
            // m_fcu is a plain MPa number, and the result is never below 0.002. Example: fcu = 60
            // gives 0.002 + 0.5·10·1e-5 = 0.00205.
            return Math.Max(0.002, 0.002 + 0.5 * (m_fcu - 50.0) * 1e-5);
        }

        private double CalcN()
        {
            // Capped at 2 for fcu ≤ 50. Example: fcu = 60 gives 2 − 10/60 ≈ 1.83.
            return Math.Min(2.0, 2.0 - (m_fcu - 50.0) / 60.0);
        }

        /// <summary>
        /// Design strength from fcu, rounded to one decimal by adding 0.5 to the tenths and
        /// truncating. Example: fcu = 30 gives alp 0.76, beta 1.0, 0.88·0.76·30/1.4 ≈ 14.33, stored
        /// as 14.3.
        /// </summary>
        private double GetConcreteFc()
        {
            double alp = 0.76, beta = 1.0;

            // The small offsets in 50.0001 and 40.0001 make an fcu of exactly 50 or 40 take the
            // lower branch.
            if (m_fcu < 50.0001)
            {
                alp = 0.76;
            }
            else
            {
                alp = m_fcu / 500 + 0.66;
            }

            if (m_fcu < 40.0001)
            {
                beta = 1.0;
            }
            else
            {
                beta = 1.13 - 0.00325 * m_fcu;
            }

            return (int)(0.88 * alp * beta * m_fcu / 1.4 * 10.0 + 0.5) / 10.0;
        }

        public double GetStress(double strain)
        {
            var epsilon0 = CalcEpsilon0();
            var fc = GetConcreteFc();
            var n = CalcN();

            // At strain 0 the factor is 1 − 1 = 0, and at epsilon0 it is 1, so the curve joins the
            // plateau fc.
            if (strain.IsLessOrEqualThan(epsilon0))
                return fc * (1.0 - Math.Pow(1.0 - strain / epsilon0, (double)n));
            else
            {
                return fc;
            }
        }

        public ConcreteMaterialRectangularGB_50010(double fcu)
        {
            m_fcu = fcu;
        }
    }
}
