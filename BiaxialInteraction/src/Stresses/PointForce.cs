/*
 * Read-only load: an axial force P applied at Point with moments Mxx and Myy. The solver moves P
 * from Point to the section centroid, adding P times the offset to each moment.
 */
using MathExtensions.XYZ;

namespace BiaxialInteraction.Stresses
{
    public class PointForce
    {
        private readonly xyz m_point;
        private readonly double m_p;
        private readonly double m_mxx;
        private readonly double m_myy;

        public PointForce(xyz point, double p, double mxx, double myy)
        {
            m_point = point;
            m_p = p;
            m_mxx = mxx;
            m_myy = myy;
        }

        public PointForce(double x, double y, double p, double mxx, double myy)
            : this(new xyz(x, y), p, mxx, myy) { }

        public xyz Point => m_point;

        public double P => m_p;

        public double Mxx => m_mxx;

        public double Myy => m_myy;
    }
}
