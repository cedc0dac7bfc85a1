/*
 * Holds section values for the middle of a tapered member as a set of fields, each with a plain
 * get/set property and no checks. The last three values repeat the ones held by
 * STaperedEndSection.
 */
namespace Bentley.Structural.AiscSteelDesign.AISC360_05.Member
{
    /// <summary>
    /// A struct, so assigning it or passing it by value copies every field. A change made to a copy
    /// does not reach the original, and a default instance has all values zero.
    /// </summary>
    struct STaperedMiddleSection : ITaperedMiddleSection
    {
        private double mArea;
        public double Area
        {
            get { return mArea; }
            set { mArea = value; }
        }

        private double mJ;
        public double J
        {
            get { return mJ; }
            set { mJ = value; }
        }

        private double mIr;
        public double Ir
        {
            get { return mIr; }
            set { mIr = value; }
        }

        private double mIt;
        public double It
        {
            get { return mIt; }
            set { mIt = value; }
        }

        private double mCw;
        public double Cw
        {
            get { return mCw; }
            set { mCw = value; }
        }

        private double mr0;
        public double r0
        {
            get { return mr0; }
            set { mr0 = value; }
        }

        private double mrr;
        public double rr
        {
            get { return mrr; }
            set { mrr = value; }
        }

        private double mrt;
        public double rt
        {
            get { return mrt; }
            set { mrt = value; }
        }

        private double mY;
        public double Y
        {
            get { return mY; }
            set { mY = value; }
        }

        private double mx0;
        public double x0
        {
            get { return mx0; }
            set { mx0 = value; }
        }

        private double my0;
        public double y0
        {
            get { return my0; }
            set { my0 = value; }
        }

        /// <summary>
        /// SrrPos, SrrNeg and d are the same three values that ITaperedEndSection carries.
        /// </summary>
        private double mSrrPos;
        public double SrrPos
        {
            get { return mSrrPos; }
            set { mSrrPos = value; }
        }

        private double mSrrNeg;
        public double SrrNeg
        {
            get { return mSrrNeg; }
            set { mSrrNeg = value; }
        }

        private double md;
        public double d
        {
            get { return md; }
            set { md = value; }
        }
        
        

}


}
