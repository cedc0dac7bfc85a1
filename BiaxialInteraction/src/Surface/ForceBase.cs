/*
 * Wraps one force vector with axial force P on z and the two moments Mxx and Myy on x and y. It
 * derives the resultant moment, its direction and the eccentricity from that vector. Mu and Alpha
 * are computed on first read and cached in nullable fields. The vector is readonly, so the cached
 * values never go stale.
 */
using System;
using System.Globalization;
using MathExtensions;
using MathExtensions.XYZ;

namespace BiaxialInteraction.Surface
{
    public class ForceBase
    {
        private readonly xyz m_force;
        private double? m_alpha;
        private double? m_mu;

        public ForceBase(xyz force)
        {
            m_force = force;
        }

        public xyz Force
        {
            get { return m_force; }
        }

        public double P
        {
            get { return m_force.z; }
        }

        public double Mxx
        {
            get { return m_force.x; }
        }

        public double Myy
        {
            get { return m_force.y; }
        }

        public double Mu
        {
            get
            {
                // Resultant of the two moments, sqrt(Mxx² + Myy²); for example Mxx = 3 and Myy = 4
                // give 5.
                if (m_mu == null)
                    m_mu = Math.Sqrt(m_force.x.Sqr() + m_force.y.Sqr());
                return m_mu.Value;
            }
        }

        public double Alpha
        {
            get
            {
                // Atan2(Myy, Mxx) converted to degrees, so the range is -180 to 180; Mxx = 0 and
                // Myy = 5 give 90.
                if (m_alpha == null)
                    m_alpha = Math.Atan2(m_force.y, m_force.x)*180.0/Math.PI;
                return m_alpha.Value;
            }
        }

        public double Eccentricity
        {
            get
            {
                // When P is zero by IsZero, MathEx.INFINITE is returned instead of dividing by
                // zero; otherwise the sign follows P.
                if (!m_force.z.IsZero())
                    return Mu/m_force.z;
                return MathEx.INFINITE;
            }
        }

        #region Override

        public override string ToString()
        {
            // The order is Mxx, Myy, P, matching the vector's x, y, z rather than the P-first
            // order of ForceData's second constructor.
            return string.Format("{0}, {1}, {2}", Mxx.ToString("g", CultureInfo.InvariantCulture),
                                 Myy.ToString("g", CultureInfo.InvariantCulture), P.ToString("g", CultureInfo.InvariantCulture));
        }

        #endregion
    }
}
