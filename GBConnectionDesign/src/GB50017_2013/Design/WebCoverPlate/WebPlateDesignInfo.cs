/*
 * Holds one web cover plate's edge distances, offsets, hole settings, connection position, plate
 * count and material, set once in the constructor and exposed read-only. The design halves read
 * the edge distances, hole type, slot direction and double-plate flag for code checks and bolt
 * capacity. The owning splice design copies the two vertical edge distances to compute the shared
 * plate length.
 */
using ConnectionDesignFramework.Database;

using General.Core;

using SteelFrameConnectionElements;

namespace GBConnectionDesign.GB50017_2013.Design.WebCoverPlate
{
    internal struct WebPlateDesignInfo
    {
        private readonly double m_verticalTopEdgeDistance;
        private readonly double m_verticalBottomEdgeDistance;
        private readonly double m_horizontalEdgeDistance;
        private readonly Material m_material;
        private readonly HoleTypes m_holeType;
        private readonly SlotDirection m_slotDirection;
        private readonly ConnectionPosition m_connectionPosition;
        /// <summary>
        /// Offset of the plate from the member's top edge; GetAvailableBeamWebHeight subtracts it
        /// from the shallower depth.
        /// </summary>
        private readonly double m_distanceBeamTopEdge;
        /// <summary>
        /// Stored from distTopGirder and exposed as DistanceTopGirder.
        /// </summary>
        private readonly double m_distanceTopBeam;
        /// <summary>
        /// When true, GetNumberOfShearPlates returns two shear planes.
        /// </summary>
        private readonly bool m_doublePlate;

        /// <summary>
        /// Initializes a new instance of <see cref="WebPlateDesignInfo" />.
        /// </summary>
        public WebPlateDesignInfo(
            Material material,
            double topLev,
            double bottomLev,
            double leh,
            double distTopEdge,
            double distTopGirder,
            HoleTypes holeType,
            SlotDirection slotDirection,
            ConnectionPosition connectionPosition,
            bool doublePlate)
        {
            // Parameters map as follows: topLev and bottomLev become the vertical edge distances,
            // leh the horizontal edge distance, and distTopEdge DistanceBeamTopEdge.
            this.m_material = material;
            this.m_verticalTopEdgeDistance = topLev;
            this.m_verticalBottomEdgeDistance = bottomLev;
            this.m_horizontalEdgeDistance = leh;
            this.m_distanceBeamTopEdge = distTopEdge;
            this.m_distanceTopBeam = distTopGirder;
            this.m_holeType = holeType;
            this.m_slotDirection = slotDirection;
            this.m_connectionPosition = connectionPosition;
            this.m_doublePlate = doublePlate;
        }

        #region Properties
        public double VerticalTopEdgeDistance
        {
            get { return m_verticalTopEdgeDistance; }
        }

        public double VerticalBottomEdgeDistance
        {
            get { return m_verticalBottomEdgeDistance; }
        }

        public double HorizontalEdgeDistance
        {
            get { return m_horizontalEdgeDistance; }
        }

        public HoleTypes HoleType
        {
            get { return m_holeType; }
        }

        public SlotDirection SlotDirection
        {
            get { return m_slotDirection; }
        }

        public ConnectionPosition ConnectionPosition
        {
            get { return m_connectionPosition; }
        }

        public double DistanceBeamTopEdge
        {
            get { return m_distanceBeamTopEdge; }
        }

        public double DistanceTopGirder
        {
            get { return m_distanceTopBeam; }
        }

        /// <summary>
        /// Yield strength, ultimate strength and modulus are read from the stored material on each
        /// access.
        /// </summary>
        public double fyn
        {
            get { return m_material.Fy; }
        }

        public double fun
        {
            get { return m_material.Fu; }
        }

        public double E
        {
            get { return m_material.E; }
        }

        public bool DoublePlate
        {
            get { return m_doublePlate; }
        }
        #endregion
    }
}
