namespace Bentley.GeometryNET
{
    /// <summary>A point with a fourth value W (a weight, or a value carried at the point).</summary>
    public struct DPoint4d
    {
        public double X;
        public double Y;
        public double Z;
        public double W;

        public DPoint4d(double x, double y, double z, double w)
        {
            X = x;
            Y = y;
            Z = z;
            W = w;
        }
    }
}
