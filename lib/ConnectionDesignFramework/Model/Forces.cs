namespace ConnectionDesignFramework.Model
{
    /// <summary>
    /// A member end's forces in the model, one value per load case in the global units: axial
    /// Ps, shear Vt and moments Mr (in plane) and Mt (out of plane).
    /// </summary>
    public interface IForces
    {
        double[] Ps { get; }

        double[] Vt { get; }

        double[] Mr { get; }

        double[] Mt { get; }
    }

    /// <summary>
    /// Forces sized for a number of load cases, all zero until the model writes them.
    /// </summary>
    public class Forces : IForces
    {
        public Forces(int LoadsCount)
        {
            Ps = new double[LoadsCount];
            Vt = new double[LoadsCount];
            Mr = new double[LoadsCount];
            Mt = new double[LoadsCount];
        }

        public double[] Ps { get; private set; }

        public double[] Vt { get; private set; }

        public double[] Mr { get; private set; }

        public double[] Mt { get; private set; }

        /// <summary>
        /// Equal when every component of every load case is equal within the tolerance.
        /// </summary>
        public bool EqualValues(IForces Other)
        {
            return Same(Ps, Other.Ps) && Same(Vt, Other.Vt) && Same(Mr, Other.Mr) && Same(Mt, Other.Mt);
        }

        private static bool Same(double[] A, double[] B)
        {
            if (A.Length != B.Length)
            {
                return false;
            }
            for (int i = 0; i < A.Length; i++)
            {
                if (!MathExtensions.MathEx.IsEqual(A[i], B[i]))
                {
                    return false;
                }
            }
            return true;
        }
    }
}
