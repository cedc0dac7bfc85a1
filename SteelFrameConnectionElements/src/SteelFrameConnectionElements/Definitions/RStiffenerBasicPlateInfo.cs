namespace SteelFrameConnectionElements.Definitions.Connectors
{
    /// <summary>
    /// A stiffener plate: its length, width, thickness and the corner it is clipped by.
    /// </summary>
    public class RStiffenerBasicPlateInfo
    {
        public double Length { get; set; }

        public double Width { get; set; }

        public double Thickness { get; set; }

        public double CornerClipLength { get; set; }
    }
}
