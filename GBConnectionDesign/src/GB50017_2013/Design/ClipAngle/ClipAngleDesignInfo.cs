using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Optimization;
using ConnectionDesignFramework.Joint;
using GBConnectionDesign.GB50017_2013.DesignCode;
using SteelFrameConnectionElements.Design;

namespace GBConnectionDesign.GB50017_2013.Design.ClipAngle
{
    /// <summary>
    /// Container for the properties of the clip angle connector.
    /// </summary>
    public struct ClipAngleDesignInfo
    {
        /// <summary>
        /// 角钢钢材.
        /// </summary>
        readonly Material m_angleMaterial;

        /// <summary>
        /// 是否与节点板采用端焊缝连接.
        /// </summary>
        readonly bool m_isConnectedToGussetPlate;

        /// <summary>
        /// 是否是双角钢连接.
        /// </summary>
        readonly bool m_isDoubleConnector;

        /// <summary>
        /// 连接板类型.
        /// </summary>
        readonly ConnectionTypes m_supportSideConnectionType;

        /// <summary>
        /// 连接板类型.
        /// </summary>
        readonly ConnectionTypes m_beamSideConnectionType;

        /// <summary>
        /// 短边是否与梁翼缘相连.
        /// </summary>
        readonly bool m_isShortSideConnectedToBeam;

        /// <summary>
        /// 连接肢竖孔至肢尖距离.
        /// </summary>
        readonly double m_beamSideLeV;

        /// <summary>
        /// 连接肢横孔至肢根距离.
        /// </summary>
        readonly double m_beamSideLeH;

        /// <summary>
        /// 连接肢竖孔至肢尖距离.
        /// </summary>
        readonly double m_supportSideLeV;

        /// <summary>
        /// 连接肢横孔至肢根距离.
        /// </summary>
        readonly double m_supportSideLeH;

        /// <summary>
        /// 构件肢支承边中性轴交点到重心的距离.
        /// </summary>
        readonly double m_supportSideGravityCenterX;

        /// <summary>
        /// 角钢孔型.
        /// </summary>
        readonly HoleTypes m_beamSideHoleType;

        /// <summary>
        /// 角钢孔型.
        /// </summary>
        readonly HoleTypes m_supportSideHoleType;

        /// <summary>
        /// 角钢椭圆孔走向.
        /// </summary>
        readonly SlotDirection m_beamSideSlotDirection;

        /// <summary>
        /// 角钢椭圆孔走向.
        /// </summary>
        readonly SlotDirection m_supportSideSlotDirection;

        /// <summary>
        /// 角钢最大长度.
        /// </summary>
        readonly double m_maxAngleLength;

        /// <summary>
        /// 距连接肢中部上边缘距离.
        /// </summary>
        readonly double m_distTopEdge;

        /// <summary>
        /// 集中力作用点距离构建端部距离.
        /// </summary>
        readonly double m_concentratedForceToMemberEndDistance;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="angleMaterial">角钢钢材.</param>
        /// <param name="connectedToGussetPlate">是否与节点板采用端焊缝连接.</param>
        /// <param name="doubleConnector">是否是双角钢连接.</param>
        /// <param name="isShortSideConnectedToBeam">短边是否与梁翼缘相连.</param>
        /// <param name="beamSideConnectionType">梁侧连接类型.</param>
        /// <param name="supportSideConnectionType">支承侧连接类型.</param>
        /// <param name="beamSideLev">梁侧连接肢竖孔至肢尖距离.</param>
        /// <param name="beamSideLeh">梁侧连接肢横孔至肢根距离.</param>
        /// <param name="supportSideLev">支承侧连接肢竖孔至肢尖距离.</param>
        /// <param name="supportSideLeh">支承侧连接肢横孔至肢根距离.</param>
        /// <param name="supportSideGravityCenterX">构件肢支承边中性轴交点到重心的距离.</param>
        /// <param name="beamSideHoleType">梁侧角钢孔型.</param>
        /// <param name="supportSideHoleType">支承侧角钢孔型.</param>
        /// <param name="beamSideSlotDirection">梁侧角钢椭圆孔走向.</param>
        /// <param name="supportSideSlotDirection">支承侧角钢椭圆孔走向.</param>
        /// <param name="maxAngleLength">角钢最大长度.</param>
        /// <param name="distTopEdge">距连接肢中部上边缘距离.</param>
        /// <param name="concentratedForceToMemberEndDistance">集中力作用点距离构建端部距离.</param>
        public ClipAngleDesignInfo(Material angleMaterial,
            bool connectedToGussetPlate, bool doubleConnector, bool isShortSideConnectedToBeam, ConnectionTypes beamSideConnectionType,
            ConnectionTypes supportSideConnectionType, double beamSideLev, double beamSideLeh,
            double supportSideLev, double supportSideLeh, double supportSideGravityCenterX,
            HoleTypes beamSideHoleType, HoleTypes supportSideHoleType,
            SlotDirection beamSideSlotDirection, SlotDirection supportSideSlotDirection,
            double maxAngleLength, double distTopEdge, double concentratedForceToMemberEndDistance)
        {
            // Parameters come in beam-side then support-side pairs of the same type: connection
            // type, Lev, Leh, hole type and slot direction. The compiler cannot catch a swapped
            // pair, so callers must keep this order or pass the arguments by name.
            // default(ClipAngleDesignInfo) skips this constructor and leaves numeric fields at
            // zero, flags false and enums at their zero value.
            this.m_angleMaterial = angleMaterial;
            // The three flags are independent, and nothing here rules out any combination of
            // gusset-plate end weld, double angle and short-side-to-beam.
            this.m_isConnectedToGussetPlate = connectedToGussetPlate;
            this.m_isDoubleConnector = doubleConnector;
            this.m_beamSideConnectionType = beamSideConnectionType;
            this.m_supportSideConnectionType = supportSideConnectionType;
            this.m_isShortSideConnectedToBeam = isShortSideConnectedToBeam;
            // Per the field comments, Lev runs from a vertical hole to the leg tip and Leh from a
            // horizontal hole to the leg root. The beam-side and support-side legs each carry
            // their own pair, and neither is derived from the other.
            this.m_beamSideLeV = beamSideLev;
            this.m_beamSideLeH = beamSideLeh;
            this.m_supportSideLeV = supportSideLev;
            this.m_supportSideLeH = supportSideLeh;
            // Only the support side has a gravity-centre distance, and no beam-side counterpart
            // exists in this struct.
            this.m_supportSideGravityCenterX = supportSideGravityCenterX;
            this.m_beamSideHoleType = beamSideHoleType;
            this.m_supportSideHoleType = supportSideHoleType;
            this.m_beamSideSlotDirection = beamSideSlotDirection;
            this.m_supportSideSlotDirection = supportSideSlotDirection;
            // MaxAngleLength, DistTopEdge and ConcentratedForceToMemberEndDistance are stored with
            // no range check. Zero or negative values pass through unchanged.
            this.m_maxAngleLength = maxAngleLength;
            this.m_distTopEdge = distTopEdge;
            this.m_concentratedForceToMemberEndDistance = concentratedForceToMemberEndDistance;
        }

        /// <summary>
        /// 角钢的材料.
        /// </summary>
        public double Fy
        {
            // Fy and Fu are read from the angle material on each access. This struct holds no
            // strength values of its own.
            get { return this.m_angleMaterial.Fy; }
        }

        /// <summary>
        /// 角钢的材料.
        /// </summary>
        public double Fu
        {
            get { return this.m_angleMaterial.Fu; }
        }

        /// <summary>
        /// <see cref="m_isConnectedToGussetPlate"/>
        /// </summary>
        public bool IsConnectedToGussetPlate
        {
            get { return this.m_isConnectedToGussetPlate; }
        }

        /// <summary>
        /// <see cref="m_isDoubleConnector"/>
        /// </summary>
        public bool IsDoubleConnector
        {
            get { return this.m_isDoubleConnector; }
        }

        /// <summary>
        /// <see cref="m_isShortSideConnectedToBeam"/>
        /// </summary>
        public bool IsShorSideConnectedToBeam
        {
            get { return this.m_isShortSideConnectedToBeam; }
        }

        /// <summary>
        /// <see cref="m_beamSideConnectionType"/>
        /// </summary>
        public ConnectionTypes BeamSideConnectionType
        {
            // Each beam-side and support-side getter returns only its own field. There is no
            // fallback from one side to the other, so a support-side value is never inferred from
            // the beam side.
            get { return this.m_beamSideConnectionType; }
        }

        /// <summary>
        /// <see cref="m_supportSideConnectionType"/>
        /// </summary>
        public ConnectionTypes SupportSideConnectionType
        {
            get { return this.m_supportSideConnectionType; }
        }

        /// <summary>
        /// <see cref="m_beamSideLeV"/>
        /// </summary>
        public double BeamSideLeV
        {
            get { return this.m_beamSideLeV; }
        }

        /// <summary>
        /// <see cref="m_beamSideLeH"/>
        /// </summary>
        public double BeamSideLeH
        {
            get { return this.m_beamSideLeH; }
        }

        /// <summary>
        /// <see cref="m_supportSideLeV"/>
        /// </summary>
        public double SupportSideLeV
        {
            get { return this.m_supportSideLeV; }
        }

        /// <summary>
        /// <see cref="m_supportSideLeH"/>
        /// </summary>
        public double SupportSideLeH
        {
            get { return this.m_supportSideLeH; }
        }

        /// <summary>
        /// <see cref="m_supportSideGravityCenterX"/>
        /// </summary>
        public double SupportSideGravityCenterX
        {
            get { return this.m_supportSideGravityCenterX; }
        }

        /// <summary>
        /// <see cref="m_beamSideHoleType"/>
        /// </summary>
        public HoleTypes BeamSideHoleType
        {
            // Hole type and slot direction are kept separately for each side. The slot direction
            // is stored even when the hole type does not call for one.
            get { return this.m_beamSideHoleType; }
        }

        /// <summary>
        /// <see cref="m_supportSideHoleType"/>
        /// </summary>
        public HoleTypes SupportSideHoleType
        {
            get { return this.m_supportSideHoleType; }
        }

        /// <summary>
        /// <see cref="m_beamSideSlotDirection"/>
        /// </summary>
        public SlotDirection BeamSideSlotDirection
        {
            get { return this.m_beamSideSlotDirection; }
        }

        /// <summary>
        /// <see cref="m_supportSideSlotDirection"/>
        /// </summary>
        public SlotDirection SupportSideSlotDirection
        {
            get { return this.m_supportSideSlotDirection; }
        }

        /// <summary>
        /// <see cref="m_maxAngleLength"/>
        /// </summary>
        public double MaxAngleLength
        {
            get { return this.m_maxAngleLength; }
        }

        /// <summary>
        /// <see cref="m_distTopEdge"/>
        /// </summary>
        public double DistTopEdge
        {
            get { return this.m_distTopEdge; }
        }

        /// <summary>
        /// <see cref="m_concentratedForceToMemberEndDistance"/>
        /// </summary>
        public double ConcentratedForceToMemberEndDistance
        {
            get { return this.m_concentratedForceToMemberEndDistance; }
        }
    }
}
