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
    /// Container for the design fields of the bolt group of a clip angle.
    /// </summary>
    public struct BoltGroupDesignInfo
    {
        /// <summary>
        /// 螺栓.
        /// </summary>
        readonly Bolt m_bolt;

        /// <summary>
        /// The longitudinal spacing of consecutive bolts in a column.
        /// </summary>
        readonly double m_longitudinalSpacing;

        /// <summary>
        /// The spacing between the center of each bolt column.
        /// </summary>
        readonly double m_transverseSpacing;

        /// <summary>
        /// The transverse distance between bolt holes.
        /// </summary>
        readonly double m_gage;

        /// <summary>
        /// 构造函数.
        /// </summary>
        /// <param name="bolt">螺栓.</param>
        public BoltGroupDesignInfo(Bolt bolt, double longitudinalSapacing, double transverseSpacing,
            double gage)
        {
            // longitudinalSapacing sets the longitudinal spacing. transverseSpacing and gage are
            // stored separately and nothing requires them to match, so callers that mean the same
            // distance must pass it twice. No value is checked, so zero or negative spacings are
            // kept as given.
            this.m_bolt = bolt;
            this.m_longitudinalSpacing = longitudinalSapacing;
            this.m_transverseSpacing = transverseSpacing;
            this.m_gage = gage;
        }
        /// <summary>
        /// <see cref="m_gage"/>
        /// </summary>
        public double Gage => this.m_gage;

        /// <summary>
        /// <see cref="m_bolt"/>
        /// </summary>
        public Bolt Bolt
        {
            get { return this.m_bolt; }
        }

        /// <summary>
        /// 直径.
        /// </summary>
        public double Diameter
        {
            // Diameter, Area, Grade and Threads are not stored here. Each read forwards to the
            // bolt given to the constructor, so they always describe that bolt.
            get { return this.m_bolt.Diameter; }
        }

        /// <summary>
        /// 面积.
        /// </summary>
        public double Area
        {
            get { return this.m_bolt.Area; }
        }

        /// <summary>
        /// <see cref="m_longitudinalSpacing"/>
        /// </summary>
        public double LongitudinalSpacing
        {
            get { return this.m_longitudinalSpacing; }
        }

        /// <summary>
        /// <see cref="m_transverseSpacing"/>
        /// </summary>
        public double TransverseSpacing
        {
            get { return this.m_transverseSpacing; }
        }

        /// <summary>
        /// 螺栓的等级.
        /// </summary>
        public BoltGrade Grade => m_bolt.Grade;

        /// <summary>
        /// 螺纹所在剪切平面位置.
        /// </summary>
        public BoltThreads Threads => m_bolt.Threads;

    }
}
