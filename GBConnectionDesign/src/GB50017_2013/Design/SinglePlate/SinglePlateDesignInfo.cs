/*
 * Holds a single plate's hole setup, the connection type of each side, its edge distances and its
 * position as a read-only value that the design reads through getters. The constructor takes
 * seventeen arguments but stores only twelve of them; eccentricityCalcMethod, plateType, material,
 * plateWidth and beveledEdge are dropped. Every field is set once in the constructor, so changing
 * any value means building a new instance. In default(SinglePlateDesignInfo), every numeric field
 * is zero and both flags are false.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;

namespace GBConnectionDesign.GB50017_2013.Design.SinglePlate
{
    /// <summary>
    /// The single plate as the design reads it: its holes, how each side is connected, its edge
    /// distances and where it stands on the support.
    /// </summary>
    public struct SinglePlateDesignInfo
    {
        readonly HoleTypes m_holeType;

        readonly SlotDirection m_slotDirection;

        readonly ConnectionPosition m_connectionPosition;

        /// <summary>
        /// The beam side and the support side each keep their own connection type, so the two sides
        /// of one plate can be connected differently.
        /// </summary>
        readonly ConnectionTypes m_beamSideConnectionType;

        readonly ConnectionTypes m_supportSideConnectionType;

        /// <summary>
        /// Both edge distances are stored exactly as passed, with no range or sign check here.
        /// </summary>
        readonly double m_leV;

        readonly double m_leH;

        /// <summary>
        /// Stored under a different name from the constructor's distanceBoltLineWeldLine argument;
        /// callers read it back as DistanceFirstBoltsLineToPlateEdge.
        /// </summary>
        readonly double m_distanceFirstBoltsLineToPlateEdge;

        readonly double m_boltsEccentricity;

        readonly double m_distTopEdge;

        /// <summary>
        /// Both flags are plain inputs that the constructor copies in; nothing here derives them
        /// from the connection types or the position.
        /// </summary>
        readonly bool m_isConnectedToGussetPlate;

        readonly bool m_isDoublePlate;

        /// <summary>
        /// The calculation method, plate type, material, width and bevel are the joint's; the
        /// design reads them from there, so they are not kept here.
        /// </summary>
        public SinglePlateDesignInfo(int eccentricityCalcMethod, SinglePlateTypes plateType, Material material,
            HoleTypes holeType, SlotDirection slotDirection, ConnectionPosition connectionPosition,
            ConnectionTypes beamSideConnectionType, ConnectionTypes supportSideConnectionType, double leV, double leH,
            double distanceBoltLineWeldLine, double boltsEccentricity, double distTopEdge, double plateWidth,
            bool isConnectedToGussetPlate, bool isDoublePlate, bool beveledEdge)
        {
            this.m_holeType = holeType;
            this.m_slotDirection = slotDirection;
            this.m_connectionPosition = connectionPosition;
            this.m_beamSideConnectionType = beamSideConnectionType;
            this.m_supportSideConnectionType = supportSideConnectionType;
            this.m_leV = leV;
            this.m_leH = leH;
            // The weld line is the plate's support edge.
            this.m_distanceFirstBoltsLineToPlateEdge = distanceBoltLineWeldLine;
            this.m_boltsEccentricity = boltsEccentricity;
            this.m_distTopEdge = distTopEdge;
            this.m_isConnectedToGussetPlate = isConnectedToGussetPlate;
            this.m_isDoublePlate = isDoublePlate;
        }

        public HoleTypes HoleType
        {
            get { return this.m_holeType; }
        }

        public SlotDirection SlotDirection
        {
            get { return this.m_slotDirection; }
        }

        public ConnectionPosition ConnectionPosition
        {
            get { return this.m_connectionPosition; }
        }

        public ConnectionTypes BeamSideConnectionType
        {
            get { return this.m_beamSideConnectionType; }
        }

        public ConnectionTypes SupportSideConnectionType
        {
            get { return this.m_supportSideConnectionType; }
        }

        public double LeV
        {
            get { return this.m_leV; }
        }

        public double LeH
        {
            get { return this.m_leH; }
        }

        public double DistanceFirstBoltsLineToPlateEdge
        {
            get { return this.m_distanceFirstBoltsLineToPlateEdge; }
        }

        public double BoltsEccentricity
        {
            get { return this.m_boltsEccentricity; }
        }

        public double DistTopEdge
        {
            get { return this.m_distTopEdge; }
        }

        public bool IsConnectedToGussetPlate
        {
            get { return this.m_isConnectedToGussetPlate; }
        }

        public bool IsDoublePlate
        {
            get { return this.m_isDoublePlate; }
        }
    }
}
