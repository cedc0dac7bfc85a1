using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Definitions.Elements
{
    /// <summary>
    /// Design data of a connection part as the design reads it.
    /// </summary>
    public partial class RBoltsISectionInfo
    {
        public Bolt Bolt { get; set; }

        public double BoltLength { get; set; }

        public double HorizontalSpacing { get; set; }

        public RBoltGroupInfoAlert InnerBottomBoltGroupInfo { get; set; }

        public double InnerBottomBoltGroupInfoRowCount { get; set; }

        public RBoltGroupInfoAlert InnerHaunchBoltGroupInfo { get; set; }

        public RBoltGroupInfoAlert InnerTopBoltGroupInfo { get; set; }

        public double InnerTopBoltGroupInfoRowCount { get; set; }

        public int NrCols { get; set; }

        public RBoltGroupInfoAlert OuterBottomBoltGroupInfo { get; set; }

        public double OuterBottomBoltGroupInfoRowCount { get; set; }

        public RBoltGroupInfoAlert OuterBottomDesignBoltGroupInfo { get; set; }

        public RBoltGroupInfoAlert OuterHaunchBoltGroupInfo { get; set; }

        public RBoltGroupInfoAlert OuterTopBoltGroupInfo { get; set; }

        public double OuterTopBoltGroupInfoRowCount { get; set; }
    }
}
