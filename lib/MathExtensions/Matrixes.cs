using System;

namespace MathExtensions
{
    /// <summary>
    /// Linear systems.
    /// </summary>
    public static class Matrixes
    {
        /// <summary>
        /// Solves M·x = R by Gauss elimination with partial pivoting; R holds x afterwards and M is
        /// reduced in place. An unknown whose pivot is zero (a singular system, e.g. one defined up
        /// to a constant) is set to 0.
        /// </summary>
        public static void SolverGauss(ref double[,] M, ref double[] R)
        {
            int n = R.Length;
            var pivotColumnOfRow = new int[n];
            int row = 0;
            for (int col = 0; col < n && row < n; col++)
            {
                int best = row;
                for (int i = row + 1; i < n; i++)
                    if (Math.Abs(M[i, col]) > Math.Abs(M[best, col]))
                        best = i;
                if (Math.Abs(M[best, col]) <= MathEx.ZERO * 1e-6)
                    continue;
                if (best != row)
                {
                    for (int j = 0; j < n; j++)
                    {
                        double t = M[row, j]; M[row, j] = M[best, j]; M[best, j] = t;
                    }
                    double r = R[row]; R[row] = R[best]; R[best] = r;
                }
                for (int i = 0; i < n; i++)
                {
                    if (i == row || M[i, col] == 0)
                        continue;
                    double f = M[i, col] / M[row, col];
                    for (int j = col; j < n; j++)
                        M[i, j] -= f * M[row, j];
                    R[i] -= f * R[row];
                }
                pivotColumnOfRow[row] = col;
                row++;
            }
            var x = new double[n];
            for (int i = 0; i < row; i++)
                x[pivotColumnOfRow[i]] = R[i] / M[i, pivotColumnOfRow[i]];
            Array.Copy(x, R, n);
        }
    }
}
