namespace SteelTrussConnectionElements.Drawing
{
    /// <summary>
    /// A tube as the joint drawings see it: round or rectangular, its depth in the joint's
    /// plane, its width across it and its wall thickness.
    /// </summary>
    public class TubeSection
    {
        public TubeSection(bool isCircular, double depth, double width, double thickness)
        {
            IsCircular = isCircular;
            Depth = depth;
            Width = width;
            Thickness = thickness;
        }

        public bool IsCircular { get; private set; }

        public double Depth { get; private set; }

        public double Width { get; private set; }

        public double Thickness { get; private set; }
    }
}
