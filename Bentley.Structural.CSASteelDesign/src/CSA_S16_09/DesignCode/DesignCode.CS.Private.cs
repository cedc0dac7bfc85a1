/*
 * Finds the unbraced length at which a monosymmetric section's elastic lateral torsional buckling
 * moment equals the given Myr. The constructor stores the eight section and material inputs. GetMu
 * returns Myr minus that buckling moment for a trial length L, so its root is the length sought.
 * Lyr passes GetMu to a Newton solver starting at one metre and returns the root, or 0 when Root
 * reports failure.
 */
using System;
using MathExtensions;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_09.DesignCode
{
    class CLyrCalculator
    {
        readonly double mMyr;
        readonly double momega3;
        readonly double mE;
        readonly double mG;
        readonly double mIy;
        readonly double mJ;
        readonly double mCw;
        readonly double mBetax;

        double GetMu(double L)
        {
            return mMyr - momega3 * MathEx.Sqr(Math.PI) * mE * mIy / (2 * MathEx.Sqr(L)) * (mBetax + Math.Sqrt(MathEx.Sqr(mBetax) + 4 * (mG * mJ * MathEx.Sqr(L) / (MathEx.Sqr(Math.PI) * mE * mIy) + mCw / mIy)));
        }

        public CLyrCalculator(double Myr, double omega3, double E, double G, double Iy, double J, double Cw, double Betax)
        {
            mMyr = Myr;

            this.momega3 = omega3;
            this.mE = E;
            this.mG = G;
            this.mIy = Iy;
            this.mJ = J;
            this.mCw = Cw;
            this.mBetax = Betax;
        }

        public double Lyr()
        {
            MathExtensions.Solvers.CNewton Newton = new MathExtensions.Solvers.CNewton();
            Newton.onGetFunctionY = GetMu;
            Newton.MinX = 0;

            var Lyr = 1 * UnitConversions.Length.m; //In meters

            if ( Newton.Root(ref Lyr, 0.0001, 100, false))
                return Lyr;

            return 0;
        }
    }
}
