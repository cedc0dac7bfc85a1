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
    public partial class TFlangePlateConnectorICS : TConnector
    {
        public TGenericPlate BottomFlangePlateBeam { get; set; }

        public double BottomFlangePlateWidth { get; set; }

        public double FlangePlateBeamSpaH { get; set; }

        public bool HasDoublePlate { get; set; }

        public TGenericPlate TopFlangePlateBeam { get; set; }

        public double TopFlangePlateLength { get; set; }

        public double TopFlangePlateWeldSetback { get; set; }

        public double TopFlangePlateWidth { get; set; }
    }
}
