/*
 * Holds a section point as R and T coordinates, exposed as the x and y of an xyz, together with a
 * stored fillet radius.
 */
using MathExtensions.XYZ;

namespace SteelCollection
{
    internal class CPoint : IPoint
    {
        private double mR;
        private double mT;
        private double mFilletRadious;

        public CPoint(double R, double T)
        {
            mR = R;
            mT = T;
        }

        public CPoint(xyz XYZ)
        {
            mR = XYZ.x;
            mT = XYZ.y;
        }

        public double R { get { return mR; } }

        public double T { get { return mT; } }

        public double FilletRadious
        {
            get { return mFilletRadious; }
            set { mFilletRadious = value; }
        }

        /// <summary>
        /// The getter builds a new xyz each time, so changes made to the returned value do not
        /// reach the point; assign XYZ to move it.
        /// </summary>
        public xyz XYZ
        {
            get { return new xyz(mR, mT); }
            set
            {
                mR = value.x;
                mT = value.y;
            }
        }
    }
}
