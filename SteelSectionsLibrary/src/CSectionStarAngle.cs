namespace SteelSectionsLibrary
{
    /// <summary>
    /// Two angles arranged as a star. Only the leg sizes are kept; the spacings, angle and leg
    /// arrangement given to the factory place the angles and are not read afterwards.
    /// </summary>
    internal class CSectionStarAngle : CSectionBuiltUp, ISectionStarAngle
    {
        private double mDepth;

        private double mBreadth;

        private double mThickness;

        public double Depth => mDepth;

        public double Breadth => mBreadth;

        public double Thickness => mThickness;

        public CSectionStarAngle(string Name, double Depth, double Breadth, double Thickness)
            : base(Name, EShape.StarAngle)
        {
            mDepth = Depth;
            mBreadth = Breadth;
            mThickness = Thickness;
        }
    }
}
