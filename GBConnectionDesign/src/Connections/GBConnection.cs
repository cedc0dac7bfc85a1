/*
 * Connection attribute whose overrides report the design standard "GB" and a fixed design code
 * text, and whose constructor passes its three strings unchanged to the base class.
 */
using SteelFrameConnectionElements;

namespace GBConnectionDesign.Connections

{
    public class GBConnection : SteelFrameConnectionClassAttribute
    {
        public override string DesignStandard => "GB";
        public override string AvailableDesignCodes => "GB 50017-2003";

        #region Constructors

        public GBConnection(string ConnectorType, string JointType, string Connector) : base(ConnectorType, JointType, Connector) { }

        #endregion

    }
}
