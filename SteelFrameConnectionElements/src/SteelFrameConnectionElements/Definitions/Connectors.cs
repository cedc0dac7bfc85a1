using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements.Definitions.Connectors
{
    /// <summary>
    /// One bolt group of a moment end plate: rows, their spacing, the distance from the group to
    /// the beam flange it sits by, and the bolts' grip length.
    /// </summary>
    public struct RBoltGroupRowsInfo
    {
        public int RowCount;
        public double VerticalSpacing;
        public double DistanceToBeamFlange;
        public double BoltLength;
    }

    /// <summary>
    /// The bolts of a moment end plate: two or four columns (the inner pair HorizontalSpacing
    /// apart, each outer column HorizontalSpacingInGroups beyond), and the groups outside and
    /// inside each beam flange and, for a haunched beam, the haunch flange.
    /// </summary>
    public struct MomentEndPlateBoltsDrawingInfo
    {
        public Bolt Bolt;
        public int NrCols;
        public double HorizontalSpacing;
        public double HorizontalSpacingInGroups;
        public RBoltGroupRowsInfo OuterTopBoltGroupInfo;
        public RBoltGroupRowsInfo InnerTopBoltGroupInfo;
        public RBoltGroupRowsInfo InnerBottomBoltGroupInfo;
        public RBoltGroupRowsInfo OuterBottomBoltGroupInfo;
        public RBoltGroupRowsInfo InnerHaunchBoltGroupInfo;
        public RBoltGroupRowsInfo OuterHaunchBoltGroupInfo;
        public bool IncludeBottomBeamFlangeInfo;
        public bool IncludeHaunchBoltInfo;
    }
}
