namespace SteelFrameConnectionElements.Definitions.Elements
{
    /// <summary>
    /// The values an end plate's optimization settles: the plate's thickness and the web and
    /// flange welds' sizes.
    /// </summary>
    public class ROptimizationData
    {
        public ROptimizationData(double Thickness, double WebWeldSize, double FlangeTopWeldSize, double FlangeBottomWeldSize)
        {
            this.Thickness = Thickness;
            this.WebWeldSize = WebWeldSize;
            this.FlangeTopWeldSize = FlangeTopWeldSize;
            this.FlangeBottomWeldSize = FlangeBottomWeldSize;
        }

        public double Thickness { get; private set; }

        public double WebWeldSize { get; private set; }

        public double FlangeTopWeldSize { get; private set; }

        public double FlangeBottomWeldSize { get; private set; }
    }
}
