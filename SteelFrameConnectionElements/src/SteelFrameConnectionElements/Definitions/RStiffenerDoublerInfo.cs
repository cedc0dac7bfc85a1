namespace SteelFrameConnectionElements.Definitions.Connectors
{
    /// <summary>
    /// A column web's doubler plates: how many and how thick.
    /// </summary>
    public class RStiffenerDoublerInfo
    {
        public int Quantity { get; set; }

        public double Thickness { get; set; }
    }
}
