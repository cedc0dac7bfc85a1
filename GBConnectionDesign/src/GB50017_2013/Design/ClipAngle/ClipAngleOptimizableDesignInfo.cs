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
    /// Container for the optimizable design fields of the clip angle shear connection.
    /// </summary>
    public struct ClipAngleOptimizableDesignInfo
    {
        /// <summary>
        /// The section of the clip angle connector plate with variable length in the model
        /// and a constant section over optimization iterations.
        /// </summary>
        readonly Section m_angleSection;

        /// <summary>
        /// The number of bolt rows (different elevation) for the beam-side bolt-group of the angle.
        /// </summary>
        readonly int m_beamBoltRows;

        /// <summary>
        /// The number of bolt columns (different gage) for the beam-side bolt-group of the angle.
        /// </summary>
        readonly int m_beamBoltColumns;

        /// <summary>
        /// The number of bolt rows (different elevation) for the support-side bolt-group of the angle.
        /// </summary>
        readonly int m_supportBoltRows;

        /// <summary>
        /// The number of bolt columns (different gage) for the support-side bolt-group of the angle.
        /// </summary>
        readonly int m_supportBoltColumns;

        /// <summary>
        /// The welds of the angle to the beam.
        /// </summary>
        readonly int m_beamWeldD;

        /// <summary>
        /// The welds of the angle to the support.
        /// </summary>
        readonly int m_supportWeldD;

        /// <summary>
        /// The length of the angle, defined by the user.
        /// </summary>
        readonly double m_angleUserLength;

        /// <summary>
        /// Constructor
        /// </summary>
        public ClipAngleOptimizableDesignInfo(Section angleSection, int beamBoltRows, int beamBoltColumns,
            int supportBoltRows, int supportBoltColumns, int beamWeldD, int supportWeldD,
            double angleUserLength)
        {
            // The six ints come in the order beamBoltRows, beamBoltColumns, supportBoltRows,
            // supportBoltColumns, beamWeldD, supportWeldD. Because they are all ints, a swap
            // compiles silently. Nothing checks that the counts are positive, and
            // default(ClipAngleOptimizableDesignInfo) gives zero for every count and a zero user
            // length.
            m_angleSection = angleSection;
            this.m_beamBoltRows = beamBoltRows;
            this.m_beamBoltColumns = beamBoltColumns;
            this.m_supportBoltRows = supportBoltRows;
            this.m_supportBoltColumns = supportBoltColumns;
            this.m_beamWeldD = beamWeldD;
            this.m_supportWeldD = supportWeldD;
            this.m_angleUserLength = angleUserLength;
        }

        /// <summary>
        /// <see cref="ClipAngleOptimizableDesignInfo.m_angleSection"/>
        /// </summary>
        public Section AngleSection
        {
          get { return this.m_angleSection; }
        }

        /// <summary>
        /// <see cref="ClipAngleOptimizableDesignInfo.m_beamBoltRows"/>
        /// </summary>
        public int BeamBoltRows
        {
            get { return this.m_beamBoltRows; }
        }

        /// <summary>
        /// <see cref="ClipAngleOptimizableDesignInfo.m_beamBoltColumns"/>
        /// </summary>
        public int BeamBoltColumns
        {
            get { return this.m_beamBoltColumns; }
        }

        /// <summary>
        /// <see cref="ClipAngleOptimizableDesignInfo.m_supportBoltRows"/>
        /// </summary>
        public int SupporBoltRows
        {
            // SupporBoltRows and SupporBoltColumns return the values passed as supportBoltRows and
            // supportBoltColumns.
            get { return this.m_supportBoltRows; }
        }

        /// <summary>
        /// <see cref="ClipAngleOptimizableDesignInfo.m_supportBoltColumns"/>
        /// </summary>
        public int SupporBoltColumns
        {
            get { return this.m_supportBoltColumns; }
        }

        /// <summary>
        /// <see cref="ClipAngleOptimizableDesignInfo.m_beamWeldD"/>
        /// </summary>
        public int BeamWeldD
        {
            // BeamWeldD and SupportWeldD are plain ints, so unlike the hollow brace weld
            // parameters there is no null to mark a weld as absent.
            get { return this.m_beamWeldD; }
        }

        /// <summary>
        /// <see cref="ClipAngleOptimizableDesignInfo.m_supportWeldD"/>
        /// </summary>
        public int SupportWeldD
        {
            get { return this.m_supportWeldD; }
        }

        /// <summary>
        /// <see cref="ClipAngleOptimizableDesignInfo.m_angleUserLength"/>
        /// </summary>
        public double AngleUserLength
        {
            // The user length is kept as given. Nothing here compares it with MaxAngleLength from
            // ClipAngleDesignInfo.
            get { return this.m_angleUserLength; }
        }
    }
}
