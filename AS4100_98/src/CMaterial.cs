namespace AS4100_98
{
    /// <summary>
    /// Steel whose yield and tensile strengths depend on plate thickness (AS 4100 Table 2.1).
    /// </summary>
    public interface IMaterial : SteelDesignLibrary.IMaterial
    {
        /// <summary>
        /// Band i holds plates up to thickness t[i]; thicker plates take the last band.
        /// </summary>
        double[] t { get; }
        double[] Fy { get; }
        double[] Fu { get; }
        double GetFy(double Thickness);
        double GetFu(double Thickness);
    }

    public class CMaterial : SteelDesignLibrary.CMaterial, IMaterial
    {
        private const int BAND_COUNT = 4;

        private readonly double[] mt = new double[BAND_COUNT];
        private readonly double[] mFy = new double[BAND_COUNT];
        private readonly double[] mFu = new double[BAND_COUNT];

        public CMaterial(string Name) : base(Name)
        {
        }

        public double[] t { get { return mt; } }
        public double[] Fy { get { return mFy; } }
        public double[] Fu { get { return mFu; } }

        private int Band(double Thickness)
        {
            for (int Index = 0; Index < BAND_COUNT - 1; Index++)
            {
                if (Thickness <= mt[Index])
                    return Index;
            }
            return BAND_COUNT - 1;
        }

        public double GetFy(double Thickness)
        {
            return mFy[Band(Thickness)];
        }

        public double GetFu(double Thickness)
        {
            return mFu[Band(Thickness)];
        }
    }
}
