using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Definitions.Elements
{
    /// <summary>
    /// The bolts of an end plate on an I beam, in groups inside and outside the beam's flanges (and its haunch), as the design reads them.
    /// </summary>
    public partial class RBoltsISectionInfo
    {
        public Bolt Bolt { get; set; }

        public double BoltLength { get; set; }

        public double HorizontalSpacing { get; set; }

        public RBoltGroupInfoAlert InnerBottomBoltGroupInfo { get; set; }

        public int InnerBottomBoltGroupInfoRowCount { get; set; }

        public RBoltGroupInfoAlert InnerHaunchBoltGroupInfo { get; set; }

        public RBoltGroupInfoAlert InnerTopBoltGroupInfo { get; set; }

        public int InnerTopBoltGroupInfoRowCount { get; set; }

        public int NrCols { get; set; }

        public RBoltGroupInfoAlert OuterBottomBoltGroupInfo { get; set; }

        public int OuterBottomBoltGroupInfoRowCount { get; set; }

        public RBoltGroupInfoAlert OuterBottomDesignBoltGroupInfo { get; set; }

        public RBoltGroupInfoAlert OuterHaunchBoltGroupInfo { get; set; }

        public RBoltGroupInfoAlert OuterTopBoltGroupInfo { get; set; }

        public int OuterTopBoltGroupInfoRowCount { get; set; }
    }
}
