using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// A connection part of a gusset or brace joint, as the joint builds it and its design reads it.
    /// </summary>
    public partial class TDirectlyConnector : TConnector
    {
        public double BeamSectionD { get; set; }

        public double BeamSectionT { get; set; }

        public double BeamSectionTw { get; set; }
    }
}
