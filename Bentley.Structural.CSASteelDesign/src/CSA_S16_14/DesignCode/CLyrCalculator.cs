/*
 * Uses a Newton iteration to solve for the length L at which GetMu is zero. That is the length
 * where the moment computed from omega3, E, G, Iy, J, Cw and Betax equals Myr.
 */
using MathExtensions;
using MathExtensions.Solvers;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_14.DesignCode
{
    internal class CLyrCalculator
    {
        private readonly double mMyr;
        private readonly double momega3;
        private readonly double mE;
        private readonly double mG;
        private readonly double mIy;
        private readonly double mJ;
        private readonly double mCw;
        private readonly double mBetax;

        public CLyrCalculator(double Myr, double omega3, double E, double G, double Iy, double J, double Cw, double Betax)
        {
            mMyr = Myr;
            momega3 = omega3;
            mE = E;
            mG = G;
            mIy = Iy;
            mJ = J;
            mCw = Cw;
            mBetax = Betax;
        }

        /// <summary>
        /// Returns Myr minus the computed moment for length L. An L of zero divides by zero and
        /// gives an infinite or NaN value.
        /// </summary>
        private double GetMu(double L)
        {
            double PiSqr = MathEx.Sqr(System.Math.PI);
            return mMyr - momega3 * PiSqr * mE * mIy / (2 * MathEx.Sqr(L))
                * (mBetax + System.Math.Sqrt(MathEx.Sqr(mBetax) + 4 * (mG * mJ * MathEx.Sqr(L) / (PiSqr * mE * mIy) + mCw / mIy)));
        }

        public double Lyr()
        {
            CNewton Solver = new CNewton();
            Solver.onGetFunctionY = new DonGetFunctionY(GetMu);
            Solver.MinX = 0.0;

            // The search starts at 1 m, expressed in the internal length unit.
            double L = 1 * UnitConversions.Length.m;
            if (Solver.Root(ref L, 0.0001, 100, false))
                return L;

            // When the solver reports failure within 100 iterations at tolerance 0.0001, the
            // result is 0 rather than an exception.
            return 0;
        }
    }
}
