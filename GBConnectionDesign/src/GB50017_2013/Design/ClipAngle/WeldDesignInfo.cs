using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;

namespace GBConnectionDesign.GB50017_2013.Design.ClipAngle
{
    /// <summary>
    /// Container for the weld fields of a clip angle connector.
    /// </summary>
    public struct WeldDesignInfo
    {
        /// <summary>
        /// 角焊缝.
        /// </summary>
        readonly Weld m_weld;

        /// <summary>
        /// 角钢对焊缝存在搭接, 对接或顶焊三个种类.
        /// </summary>
        readonly FilletArrangeType m_filletType;

        /// <summary>
        /// 熔敷金属强度.
        /// </summary>
        readonly double m_fexx;

        /// <summary>
        /// 焊缝长度.
        /// </summary>
        readonly double m_sideWeldLength;

        /// <summary>
        /// 焊缝长度.
        /// </summary>
        readonly double m_topWeldLength;

        /// <summary>
        /// 焊缝长度.
        /// </summary>
        readonly double m_bottomWeldLength;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="weld">A container of design properties of a weld.</param>
        /// <param name="filletType">角钢对焊缝存在搭接, 对接或顶焊三个种类.</param>
        /// <param name="fexx">熔敷金属强度.</param>
        /// <param name="sideWeldLength">截面左右侧焊缝长度.</param>
        /// <param name="topWeldLength">截面上侧焊缝长度.</param>
        /// <param name="bottomWeldLength">截面下侧焊缝长度.</param>
        public WeldDesignInfo(Weld weld, FilletArrangeType filletType,
            double fexx, double sideWeldLength, double topWeldLength, double bottomWeldLength)
        {
            // Fexx is kept apart from the weld object and nothing checks it against that weld, so
            // callers must supply a strength that matches it. default(WeldDesignInfo) leaves Fexx
            // and all three lengths at zero.
            this.m_weld = weld;
            this.m_filletType = filletType;
            this.m_fexx = fexx;
            // Side, top and bottom lengths are independent. A zero length is stored as is, and
            // nothing here sums them or ties them to the fillet arrangement.
            this.m_sideWeldLength = sideWeldLength;
            this.m_topWeldLength = topWeldLength;
            this.m_bottomWeldLength = bottomWeldLength;
        }

        /// <summary>
        /// <see cref="m_weld"/>
        /// </summary>
        public Weld Weld
        {
            // Weld returns the object passed in. This struct adds only the arrangement, the
            // strength and the three lengths.
            get { return this.m_weld; }
        }

        /// <summary>
        /// <see cref="m_filletType"/>
        /// </summary>
        public FilletArrangeType FilletType
        {
            get { return this.m_filletType; }
        }

        /// <summary>
        /// <see cref="WeldDesignInfo.m_fexx"/>
        /// </summary>
        public double Fexx
        {
            get { return this.m_fexx; }
        }

        /// <summary>
        /// <see cref="m_sideWeldLength"/>
        /// </summary>
        public double SideWeldLength
        {
            get { return this.m_sideWeldLength; }
        }

        /// <summary>
        /// <see cref="m_topWeldLength"/>
        /// </summary>
        public double TopWeldLength
        {
            get { return this.m_topWeldLength; }
        }

        /// <summary>
        /// <see cref="m_bottomWeldLength"/>
        /// </summary>
        public double BottomWeldLength
        {
            get { return this.m_bottomWeldLength; }
        }
    }
}
