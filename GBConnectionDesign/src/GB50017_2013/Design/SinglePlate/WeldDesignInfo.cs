using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;

namespace GBConnectionDesign.GB50017_2013.Design.SinglePlate
{
    /// <summary>
    /// The fillet welds of one side of a single plate: the weld, its arrangement and the side, top
    /// and bottom lengths. default(WeldDesignInfo) is a side without welds.
    /// </summary>
    public struct WeldDesignInfo
    {
        readonly Weld m_weld;

        readonly FilletArrangeType m_filletType;

        readonly double m_sideWeldLength;

        readonly double m_topWeldLength;

        readonly double m_bottomWeldLength;

        public WeldDesignInfo(Weld weld, FilletArrangeType filletType, double sideWeldLength, double topWeldLength, double bottomWeldLength)
        {
            this.m_weld = weld;
            this.m_filletType = filletType;
            this.m_sideWeldLength = sideWeldLength;
            this.m_topWeldLength = topWeldLength;
            this.m_bottomWeldLength = bottomWeldLength;
        }

        public Weld Weld
        {
            get { return this.m_weld; }
        }

        public FilletArrangeType FilletType
        {
            get { return this.m_filletType; }
        }

        public double SideWeldLength
        {
            get { return this.m_sideWeldLength; }
        }

        public double TopWeldLength
        {
            get { return this.m_topWeldLength; }
        }

        public double BottomWeldLength
        {
            get { return this.m_bottomWeldLength; }
        }
    }
}
