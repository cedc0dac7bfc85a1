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
    public partial class TClawedSplicedBrace : TBraceDXF
    {
        public TClawAngleConnector ClawAngles { get; set; }

        public TSplicePlateConnector SplicePlates { get; set; }

        public bool WithClawAngles { get; set; }

        public bool WithSplicePlates { get; set; }
    }
}
