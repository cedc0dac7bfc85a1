using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Plates;

namespace ConnectionDesignFramework.Joint
{
    /// <summary>
    /// The design data of a connection of this kind, as its connection assigns and reads it.
    /// </summary>
    public partial class PRConnectorJoint : SteelFrameJoint
    {
        public override string DesignTag => string.Empty;

        public RBeamToColumnConnectorInfo Connector { get; set; }

        public bool HasOppositeBeam { get; set; }

        public double LeftBeamSlopeAngle { get; set; }

        public double SlopeAngle { get; set; }
    }
}
