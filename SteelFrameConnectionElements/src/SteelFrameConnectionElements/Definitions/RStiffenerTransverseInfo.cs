namespace SteelFrameConnectionElements.Definitions.Connectors
{
    /// <summary>
    /// A column's transverse stiffeners: their plate and whether they run the web's full depth.
    /// </summary>
    public class RStiffenerTransverseInfo
    {
        public RStiffenerBasicPlateInfo BasicPlateInfo { get; set; }

        public bool IsFullDepth { get; set; }
    }
}
