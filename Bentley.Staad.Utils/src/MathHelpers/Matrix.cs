using System;

namespace Bentley.Staad.Utils.MathHelpers
{
    /// <summary>
    /// A dense matrix of doubles, indexed [row, column] from zero. A new matrix is all zeros.
    /// </summary>
    public class Matrix
    {
        private readonly double[,] _values;

        /// <summary>
        /// Constructor: creates a zero matrix of the given size
        /// </summary>
        public Matrix(int rows, int columns)
        {
            _values = new double[rows, columns];
        }

        public int Rows => _values.GetLength(0);

        public int Columns => _values.GetLength(1);

        public double this[int row, int column]
        {
            get { return _values[row, column]; }
            set { _values[row, column] = value; }
        }

        /// <summary>
        /// Sets every diagonal element to the value; the other elements are left as they are.
        /// </summary>
        public void FillDiagonal(double value)
        {
            for (int i = 0; i < Math.Min(Rows, Columns); i++)
                _values[i, i] = value;
        }

        /// <summary>
        /// Copies the elements of a matrix of the same size into this one.
        /// </summary>
        public void SetMatrix(Matrix source)
        {
            if (source.Rows != Rows || source.Columns != Columns)
                throw new ArgumentException("Matrix sizes differ.");
            Array.Copy(source._values, _values, _values.Length);
        }

        /// <summary>
        /// Matrix product; the columns of the left matrix must match the rows of the right one.
        /// </summary>
        public static Matrix operator *(Matrix left, Matrix right)
        {
            if (left.Columns != right.Rows)
                throw new ArgumentException("Matrix sizes do not allow multiplication.");
            Matrix result = new Matrix(left.Rows, right.Columns);
            for (int i = 0; i < left.Rows; i++)
                for (int j = 0; j < right.Columns; j++)
                {
                    double sum = 0.0;
                    for (int k = 0; k < left.Columns; k++)
                        sum += left[i, k] * right[k, j];
                    result[i, j] = sum;
                }
            return result;
        }
    }
}
