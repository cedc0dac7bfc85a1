/*
 * An immutable force record at point (x, y), with magnitude P and direction Beta, also storing e
 * as given.
 */
using System;

namespace SteelFrameConnectionElements.Calculators
{
    public struct RForce
    {
        private readonly double m_x;
        private readonly double m_y;
        private readonly double m_P;
        private readonly double m_e;
        private readonly double m_beta;

        public RForce(double x, double y, double P, double e, double Beta)
        {
            m_x = x;
            m_y = y;
            m_P = P;
            m_e = e;
            m_beta = Beta;
        }
        public double x
        {
            get { return m_x; }
        }
        public double y
        {
            get { return m_y; }
        }
        public double P
        {
            get { return m_P; }
        }
        public double e
        {
            get { return m_e; }
        }
        public double Beta
        {
            get { return m_beta; }
        }
        /// <summary>
        /// Px and Py split P by Beta in radians: P = 10 and Beta = π/2 give Px ≈ 0 and Py = 10.
        /// </summary>
        public double Px
        {
            get { return m_P * Math.Cos(m_beta); }
        }
        public double Py
        {
            get { return m_P * Math.Sin(m_beta); }
        }
    }
}
