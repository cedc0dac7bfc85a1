/*
 * Tests of the MathExtensions solvers. Newton and bisection objects are given the function through
 * onGetFunctionY before Root is called. The file also covers the closed-form cubic and Gauss
 * elimination on a singular system.
 */
using System;
using MathExtensions;
using MathExtensions.Solvers;
using Xunit;

namespace Foundation.Tests.MathExtensions
{
    public class SolverTests
    {
        [Fact]
        public void NewtonFindsTheRootFromTheStartingGuess()
        {
            var solver = new CNewton();
            // f(x) = x^2 - 2 has the root sqrt 2. The starting guess 1.0 is passed by ref and
            // overwritten with the root.
            solver.onGetFunctionY = new DonGetFunctionY(x => x * x - 2.0);
            solver.MinX = 0.0;
            double root = 1.0;

            Assert.True(solver.Root(ref root, 1e-9, 100, false));
            Assert.Equal(Math.Sqrt(2.0), root, 6);
        }

        [Fact]
        public void NewtonReportsFailureWhenThereIsNoRoot()
        {
            // x^2 + 1 has no real root. By default the call returns false; with true as the last
            // argument it throws ArithmeticException instead.
            var solver = new CNewton { onGetFunctionY = x => x * x + 1.0 };
            double root = 1.0;

            Assert.False(solver.Root(ref root, 1e-9, 50));
            Assert.Throws<ArithmeticException>(() => solver.Root(ref root, 1e-9, 50, true));
        }

        [Fact]
        public void BisectionFindsTheRootInsideTheBracketOnly()
        {
            var solver = new CBisections { onGetFunctionY = x => x * x * x - x - 2.0 };

            // x^3 - x - 2 has one real root, near 1.5214. The first call's bracket holds it; the
            // second's does not, so that call reports false.
            Assert.True(solver.Root(1.0, 1.0, 1e-8, 100, out double root));
            Assert.Equal(1.5213797, root, 6);
            Assert.False(solver.Root(2.0, 1.0, 1e-8, 100, out _));
        }

        [Fact]
        public void CubicGivesAllRealRootsAscending()
        {
            // (x - 1)(x - 2)(x - 3)
            SimpleSolver.ThirdGradeEquation(1, -6, 11, -6, out double r1, out double r2, out double r3);
            // Roots come back in ascending order.
            Assert.Equal(1.0, r1, 9);
            Assert.Equal(2.0, r2, 9);
            Assert.Equal(3.0, r3, 9);

            // x^3 + x + 2 = (x + 1)(x^2 - x + 2): one real root, repeated.
            SimpleSolver.ThirdGradeEquation(1, 0, 1, 2, out r1, out r2, out r3);
            // Only r1 and r3 are checked, and both carry the single real root.
            Assert.Equal(-1.0, r1, 9);
            Assert.Equal(-1.0, r3, 9);
        }

        [Fact]
        public void GaussSolvesASingularSystemUpToAConstant()
        {
            // Rows sum to zero, as in the sectorial coordinate system: x0 - x1 = 2.
            double[,] m = { { 1, -1 }, { -1, 1 } };
            double[] r = { 2, -2 };

            // m and r are passed by ref, and the solution comes back in r. A singular system fixes
            // only the difference x0 - x1, so that difference is all the test checks.
            Matrixes.SolverGauss(ref m, ref r);

            Assert.Equal(2.0, r[0] - r[1], 9);
        }
    }
}
