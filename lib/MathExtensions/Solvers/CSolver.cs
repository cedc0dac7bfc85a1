namespace MathExtensions.Solvers
{
    /// <summary>
    /// Common part of the one-variable root solvers: the function and the range x may take.
    /// </summary>
    public abstract class CSolver
    {
        /// <summary>The function whose root is searched.</summary>
        public DonGetFunctionY onGetFunctionY;

        /// <summary>Lowest x the solver may try.</summary>
        public double MinX { get; set; } = -MathEx.INFINITE;

        /// <summary>Highest x the solver may try.</summary>
        public double MaxX { get; set; } = MathEx.INFINITE;

        protected double Y(double x) => onGetFunctionY(x);

        protected double Clamp(double x)
        {
            if (x < MinX) return MinX;
            if (x > MaxX) return MaxX;
            return x;
        }
    }
}
