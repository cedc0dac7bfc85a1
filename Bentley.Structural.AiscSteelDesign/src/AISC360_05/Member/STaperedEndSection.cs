/*
 * Holds three values for one end of a tapered member. Each property reads and writes its own
 * field. Because it is a class, holders share one instance by reference.
 */
namespace Bentley.Structural.AiscSteelDesign.AISC360_05.Member
{
    class STaperedEndSection : ITaperedEndSection
    {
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
