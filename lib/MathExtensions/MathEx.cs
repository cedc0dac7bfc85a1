using System;

namespace MathExtensions
{
    /// <summary>
    /// Rounding modes of <see cref="MathEx.Round(ERoundingType, double, double)"/>.
    /// </summary>
    public enum ERoundingType
    {
        /// <summary>Up to the next multiple of the step.</summary>
        Upper,
        /// <summary>To the closest multiple of the step.</summary>
        Closest,
        /// <summary>Up to the next whole increment of the step.</summary>
        Increment,
    }

    /// <summary>
    /// Calculus method of a bolt group or a section.
    /// </summary>
    public enum ECalculusMethod
    {
        Elastic,
        Plastic,
    }

    /// <summary>
    /// Tolerant comparisons, constants and small numeric helpers shared by the design codes.
    /// </summary>
    public static partial class MathEx
    {
        /// <summary>Absolute tolerance: values within it of zero count as zero.</summary>
        public const double ZERO = 1e-6;
        /// <summary>A value larger than any real quantity, used as a seed for minimums and maximums.</summary>
        public const double INFINITE = 1e30;

        public static double Sqr(this double x) => x * x;

        public static bool IsZero(this double x) => Math.Abs(x) <= ZERO;

        public static bool IsEqual(this double a, double b) => IsEqual(a, b, ZERO);
        public static bool IsEqual(this double a, double b, double tolerance) => Math.Abs(a - b) <= tolerance;

        public static bool IsGreaterThan(this double a, double b) => a - b > ZERO;

        public static bool IsLessThan(this double a, double b) => b - a > ZERO;

        public static bool IsGreaterOrEqualThan(this double a, double b) => !IsLessThan(a, b);

        public static bool IsLessOrEqualThan(this double a, double b) => !IsGreaterThan(a, b);

        /// <summary>
        /// Equality relative to the size of the values: |a - b| within ZERO times the larger
        /// magnitude (at least 1), so large values compare by their leading digits.
        /// </summary>
        public static bool IsApproximatelyEqual(this double a, double b)
        {
            return Math.Abs(a - b) <= ZERO * Math.Max(1.0, Math.Max(Math.Abs(a), Math.Abs(b)));
        }

        public static double Min(params double[] values)
        {
            double result = values[0];
            for (int i = 1; i < values.Length; i++)
                result = Math.Min(result, values[i]);
            return result;
        }

        public static double Max(params double[] values)
        {
            double result = values[0];
            for (int i = 1; i < values.Length; i++)
                result = Math.Max(result, values[i]);
            return result;
        }

        /// <summary>Largest magnitude of the values.</summary>
        public static double MaxAbs(params double[] values)
        {
            double result = 0;
            foreach (double v in values)
                result = Math.Max(result, Math.Abs(v));
            return result;
        }

        /// <summary>
        /// Integer part (toward zero); a value within ZERO below the next whole number counts as
        /// that number, so 2.9999999 gives 3.
        /// </summary>
        public static int Trunc(double x)
        {
            double rounded = Math.Round(x);
            if (IsEqual(x, rounded))
                return (int)rounded;
            return (int)Math.Truncate(x);
        }

        /// <summary>
        /// Rounds Value to a multiple of Step in the given direction. Values already on a multiple
        /// (within ZERO relative to the step) stay.
        /// </summary>
        public static double Round(ERoundingType Type, double Value, double Step)
        {
            if (IsZero(Step))
                return Value;
            double n = Value / Step;
            double whole = Math.Round(n);
            if (IsEqual(n, whole))
                return whole * Step;
            switch (Type)
            {
                case ERoundingType.Closest:
                    return whole * Step;
                default:
                    return Math.Ceiling(n) * Step;
            }
        }

        public static double DegToRad(this double degrees) => degrees * Math.PI / 180.0;
        public static double RadToDeg(this double radians) => radians * 180.0 / Math.PI;

        public static double CosDeg(this double degrees) => Math.Cos(DegToRad(degrees));
        public static double SinDeg(this double degrees) => Math.Sin(DegToRad(degrees));
        public static double TanDeg(this double degrees) => Math.Tan(DegToRad(degrees));

        /// <summary>
        /// Coordinates of the point (X, Y) rotated by Angle (radians, counter-clockwise) about the origin.
        /// </summary>
        public static void RotateCoords(double X, double Y, double Angle, out double RotatedX, out double RotatedY)
        {
            double c = Math.Cos(Angle);
            double s = Math.Sin(Angle);
            RotatedX = X * c - Y * s;
            RotatedY = X * s + Y * c;
        }

        /// <summary>
        /// Linear interpolation (and extrapolation) of the line through (X1, Y1) and (X2, Y2) at X.
        /// With X1 equal to X2 it gives Y1.
        /// </summary>
        public static double Interpolate(this double X, double X1, double X2, double Y1, double Y2)
        {
            if (IsEqual(X1, X2))
                return Y1;
            return Y1 + (X - X1) * (Y2 - Y1) / (X2 - X1);
        }

        /// <summary>
        /// Piecewise linear interpolation in the table Xs (ascending) → Ys. Outside the table the
        /// end values hold.
        /// </summary>
        public static double InterpolationMultipleLine(double X, double[] Xs, double[] Ys)
        {
            int n = Math.Min(Xs.Length, Ys.Length);
            if (X <= Xs[0])
                return Ys[0];
            if (X >= Xs[n - 1])
                return Ys[n - 1];
            for (int i = 1; i < n; i++)
            {
                if (X <= Xs[i])
                    return Interpolate(X, Xs[i - 1], Xs[i], Ys[i - 1], Ys[i]);
            }
            return Ys[n - 1];
        }

        /// <summary>
        /// Bilinear interpolation in a table whose row 0 holds the column headings and column 0 the
        /// row headings (both ascending); the values start at [1,1]. Outside the headings the edge
        /// values hold.
        /// </summary>
        public static double InterpolateInAMatrix(double[,] Table, double RowValue, double ColumnValue)
        {
            int rows = Table.GetLength(0);
            int cols = Table.GetLength(1);
            var rowHeads = new double[rows - 1];
            for (int i = 1; i < rows; i++)
                rowHeads[i - 1] = Table[i, 0];
            var colHeads = new double[cols - 1];
            for (int j = 1; j < cols; j++)
                colHeads[j - 1] = Table[0, j];

            var column = new double[rows - 1];
            for (int i = 1; i < rows; i++)
            {
                var rowValues = new double[cols - 1];
                for (int j = 1; j < cols; j++)
                    rowValues[j - 1] = Table[i, j];
                column[i - 1] = InterpolationMultipleLine(ColumnValue, colHeads, rowValues);
            }
            return InterpolationMultipleLine(RowValue, rowHeads, column);
        }
    }
}
