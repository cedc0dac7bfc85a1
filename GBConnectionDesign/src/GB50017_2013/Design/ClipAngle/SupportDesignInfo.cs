using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements;

namespace GBConnectionDesign.GB50017_2013.Design.ClipAngle
{
    /// <summary>
    /// Container for the design fields of the connected support.
    /// </summary>
    public struct SupportDesignInfo
    {
        /// <summary>
        /// Auxiliary class for the design of a support member attached by a clip angle.
        /// </summary>
        readonly SupportIDesignInfo m_supportI;

        /// <summary>
        /// The support rolled section.
        /// </summary>
        readonly Section m_section;

        /// <summary>
        /// The type of the member connected to a support is a beam.
        /// </summary>
        readonly ConnectedElementType m_memberType;

        /// <summary>
        /// 与腹板相连的角钢的孔型.
        /// </summary>
        readonly HoleTypes m_holeType;

        /// <summary>
        /// 角钢椭圆孔走向.
        /// </summary>
        readonly SlotDirection m_slotDirection;

        /// <summary>
        /// 距构件肢尖距离.
        /// </summary>
        readonly double m_leV;

        /// <summary>
        /// 距构件肢尖距离.
        /// </summary>
        readonly double m_leH;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="supportI">SupportI type container.</param>
        /// <param name="section">截面.</param>
        /// <param name="memberType">梁柱类型.</param>
        /// <param name="holeType">角钢的孔型.</param>
        /// <param name="slotDirection">角钢椭圆孔走向.</param>
        /// <param name="leV">距构件肢尖距离.</param>
        /// <param name="leH">距构件肢根距离.</param>
        public SupportDesignInfo(SupportIDesignInfo supportI,
            Section section, ConnectedElementType memberType, HoleTypes holeType, SlotDirection slotDirection, double leV, double leH)
        {
            // Properties come from two sources. m_supportI supplies shape, material and plate
            // dimensions, while m_section is read only by Width and Depth. Nothing checks that the
            // two describe the same member.
            this.m_supportI = supportI;
            this.m_section = section;
            this.m_memberType = memberType;
            this.m_holeType = holeType;
            this.m_slotDirection = slotDirection;
            // leV and leH are stored as given without a range check. The hole type and slot
            // direction describe the angle's holes, per the field comments.
            this.m_leV = leV;
            this.m_leH = leH;
        }

        /// <summary>
        /// <see cref="m_memberType"/>
        /// </summary>
        public ConnectedElementType MemberType
        {
            get { return this.m_memberType; }
        }

        /// <summary>
        /// 孔型..
        /// </summary>
        public HoleTypes HoleType
        {
            get { return this.m_holeType; }
        }

        /// <summary>
        /// 椭圆孔走向..
        /// </summary>
        public SlotDirection SlotDirection
        {
            get { return this.m_slotDirection; }
        }

        /// <summary>
        /// The support rolled section's shape; for instance section type H, I or L.
        /// </summary>
        public SectionShapes Shape
        {
            // Shape comes from m_supportI, whereas Width and Depth branch on m_section.Shape
            // instead.
            get { return this.m_supportI.Shape; }
        }

        /// <summary>
        /// 构件钢材弹性模量.
        /// </summary>
        public double E
        {
            get { return this.m_supportI.E; }
        }

        /// <summary>
        /// 构件钢材侧向屈服强度.
        /// </summary>
        public double Fy
        {
            get { return this.m_supportI.Fy; }
        }
        /// <summary>
        /// 构件抗侧向拉伸强度, 侧向极限钢材强度.
        /// </summary>
        public double Fu
        {
            get { return this.m_supportI.Fu; }
        }

        /// <summary>
        /// 腹板厚度.
        /// </summary>
        public double tw
        {
            get { return this.m_supportI.tw; }
        }

        /// <summary>
        /// 上翼缘宽度.
        /// </summary>
        public double bfTop
        {
            get { return this.m_supportI.bfTop; }
        }

        /// <summary>
        /// 下翼缘宽度.
        /// </summary>
        public double bfBot
        {
            get { return this.m_supportI.bfBot; }
        }

        /// <summary>
        /// 上翼缘厚度.
        /// </summary>
        public double tfTop
        {
            get { return this.m_supportI.tfTop; }
        }

        /// <summary>
        /// 下翼缘厚度.
        /// </summary>
        public double tfBot
        {
            get { return this.m_supportI.tfBot; }
        }

        /// <summary>
        /// 距离腹板上翼缘处最小距离.
        /// </summary>
        public double kTop
        {
            get { return this.m_supportI.kTop; }
        }

        /// <summary>
        /// 距离腹板下翼缘处最小距离.
        /// </summary>
        public double kBot
        {
            get { return this.m_supportI.kBot; }
        }

        /// <summary>
        /// 截面高度.
        /// </summary>
        public double D
        {
            get { return this.m_supportI.D; }
        }

        /// <summary>
        /// 腹板厚度.
        /// </summary>
        public double T
        {
            get { return this.m_supportI.T; }
        }

        /// <summary>
        /// <see cref="m_leV"/>
        /// </summary>
        public double leV
        {
            get { return this.m_leV; }
        }

        /// <summary>
        /// <see cref="m_leH"/>
        /// </summary>
        public double leH
        {
            get { return this.m_leH; }
        }

        /// <summary>
        /// The width of the support section.
        /// </summary>
        public double Width
        {
            // For an IShaped section the width is the section's own Width. Any other shape uses
            // the bottom flange width bfBot from m_supportI, so a wider top flange is not used.
            get { return this.m_section.Shape == SectionShapes.IBeam ? this.m_section.Width : this.m_supportI.bfBot; }
        }

        /// <summary>
        /// Depth of the support section. For an IShaped section it is the section's Depth;
        /// otherwise it is D from m_supportI, the section height.
        /// </summary>
        public double Depth
        {
            get { return this.m_section.Shape == SectionShapes.IBeam ? this.m_section.Depth : this.m_supportI.D; }
        }
    }
}
