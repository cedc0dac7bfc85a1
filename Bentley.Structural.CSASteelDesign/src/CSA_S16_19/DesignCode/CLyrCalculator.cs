/*
 * Finds, by Newton iteration, the member length at which a moment expression built from E, G, Iy,
 * J, Cw, Betax and omega3 equals a given moment Myr.
 */
using MathExtensions;
using MathExtensions.Solvers;
using System;
using UnitConversions;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_19.DesignCode
{
    /// <summary>
    /// Вычисление расчётной длины элемента при изгибе вокруг оси y
    /// </summary>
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
        /// <summary>
        /// This is zero when Myr equals omega3 times the moment term for length L, so its root is
        /// the length being sought.
        /// </summary>
        private double GetMu(double L)
        {
            return mMyr - momega3 * MathEx.Sqr(Math.PI) * mE * mIy / (2 * MathEx.Sqr(L)) * (mBetax + Math.Sqrt(MathEx.Sqr(mBetax) + 4 * (mG * mJ * MathEx.Sqr(L) / (MathEx.Sqr(Math.PI) * mE * mIy) + mCw / mIy)));
        }
        #region Конструкторы
        public CLyrCalculator(double Myr, double omega3, double E, double G, double Iy, double J, double Cw, double Betax)
        {
            this.mMyr = Myr;
            this.momega3 = omega3;
            mE = E;
            mG = G;
            mIy = Iy;
            mJ = J;
            mCw = Cw;
            mBetax = Betax;
        }
        #endregion
        #region Методы
        /// <summary>
        /// Расчётная длина элемента при изгибе вокруг оси y
        /// </summary>
        public double Lyr()
        {
            CNewton d = new CNewton();
            d.onGetFunctionY = GetMu;
            d.MinX = 0.0;
            // Iteration starts at one metre in the library's internal length unit, and MinX stops
            // trial lengths from going below zero.
            double L = 1.0 * UnitConversions.Length.m;
            if (d.Root(ref L, 0.0001, 100))
            {
                return L;
            }
            // Zero means Root did not report convergence with the given tolerance and limit, so
            // callers must read 0 as "no length found".
            return 0;
        }
        #endregion
    }
}
