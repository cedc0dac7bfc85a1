namespace SteelFrameConnectionElements.Definitions.Connectors
{
    /// <summary>
    /// A column panel's diagonal stiffeners: their width, corner clip and slope (degrees).
    /// </summary>
    public class RDiagonalStiffenersInfo
    {
        public double Width { get; set; }

        public double CornerClipWidth { get; set; }

        public double SlopeAngle { get; set; }
    }
}
