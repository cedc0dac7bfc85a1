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
    public partial class TConnector
    {
        public TGenericPlate BeamPlate { get; set; }

        public bool DoubleConnector { get; set; }

        public int Location { get; set; }

        public TGenericPlate SupportPlate { get; set; }

        public JointType SupportPositionType { get; set; }
    }
}
