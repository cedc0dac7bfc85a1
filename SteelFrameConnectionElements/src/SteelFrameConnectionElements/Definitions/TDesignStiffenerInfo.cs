using SteelFrameConnectionElements.Definitions.Connectors;

namespace SteelFrameConnectionElements.Definitions.Elements
{
    /// <summary>
    /// A base plate's stiffener: its kind and the length it stands on the support with.
    /// </summary>
    public class TDesignStiffenerInfo
    {
        public TDesignStiffenerInfo(TStiffenerType StiffenerType, double WidthOnSupport)
        {
            this.StiffenerType = StiffenerType;
            this.WidthOnSupport = WidthOnSupport;
        }

        public TStiffenerType StiffenerType { get; private set; }

        public double WidthOnSupport { get; private set; }
    }
}
