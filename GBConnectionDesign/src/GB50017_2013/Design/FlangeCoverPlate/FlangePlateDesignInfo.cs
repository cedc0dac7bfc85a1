/*
 * Carries the plate-side inputs for a flange cover plate splice: the plate material, edge
 * distances, hole types and slot directions, each given separately for the top and bottom flange,
 * plus three switches. The constructor copies every argument into a readonly field and the
 * properties return them unchanged, except fyn, fu and E, which read the stored Material on each
 * access. Nothing here validates or combines the values; Top and Bottom members form pairs with
 * the same meaning, one per flange.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;

namespace GBConnectionDesign.GB50017_2013.Design.FlangeCoverPlate
{
    #region Struct Flange Plate Design Info In Flange Cover Plate Splice

    internal struct FlangePlateDesignInfo
    {
        #region Privates

        /// <summary>
        /// Source of the strength and stiffness values; no separate copies of Fy, Fu or E are kept.
        /// </summary>
        private readonly Material m_material;
        /// <summary>
        /// Each distance below comes as a top/bottom pair so the two flanges can be detailed
        /// independently.
        /// </summary>
        private readonly double m_topFlangeTransvEdgeDistance;
        private readonly double m_bottomFlangeTransvEdgeDistance;
        private readonly double m_topFlangeLongitEdgeDistance;
        private readonly double m_bottomFlangeLongitEdgeDistance;
        private readonly double m_topFlangeDistanceToBeamEdge;
        private readonly double m_bottomFlangeDistanceToBeamEdge;
        private readonly double m_topInternalEdgeDistance;
        private readonly double m_bottomInternalEdgeDistance;
        /// <summary>
        /// Hole type and slot direction are also stored per flange, so the top plate can carry a
        /// different hole type from the bottom.
        /// </summary>
        private readonly HoleTypes m_topHoleType;
        private readonly SlotDirection m_topSlotDirection;
        private readonly HoleTypes m_bottomHoleType;
        private readonly SlotDirection m_bottomSlotDirection;
        /// <summary>
        /// These three flags are only stored and returned; nothing in this struct changes behaviour
        /// on them.
        /// </summary>
        private readonly bool m_considerInteriorPlate;
        private readonly bool m_ShearedEdges;
        private readonly bool m_considerSeismicProvisions;

        #endregion

        #region Constructor

        /// <summary>
        /// Sixteen parameters in a fixed order with several adjacent doubles of the same kind;
        /// swapping a top/bottom or transverse/longitudinal pair still compiles, so callers must
        /// follow this order exactly.
        /// </summary>
        public FlangePlateDesignInfo(Material material, double topFlangeTransvEdgeDistance,
            double bottomFlangeTransvEdgeDistance, double topFlangeLongitEdgeDistance,
            double bottomFlangeLongitEdgeDistance, double topFlangeDistanceToBeamEdge,
            double bottomFlangeDistanceToBeamEdge, double topInternalEdgeDistance, double bottomInternalEdgeDistance,
            HoleTypes topHoleType, SlotDirection topSlotDirection, HoleTypes bottomHoleType,
            SlotDirection bottomSlotDirection, bool considerInteriorPlate, bool shearedEdges,
            bool considerSeismicProvisions)
        {
            m_material = material;
            m_topFlangeTransvEdgeDistance = topFlangeTransvEdgeDistance;
            m_bottomFlangeTransvEdgeDistance = bottomFlangeTransvEdgeDistance;
            m_topFlangeLongitEdgeDistance = topFlangeLongitEdgeDistance;
            m_bottomFlangeLongitEdgeDistance = bottomFlangeLongitEdgeDistance;
            m_topFlangeDistanceToBeamEdge = topFlangeDistanceToBeamEdge;
            m_bottomFlangeDistanceToBeamEdge = bottomFlangeDistanceToBeamEdge;
            m_topInternalEdgeDistance = topInternalEdgeDistance;
            m_bottomInternalEdgeDistance = bottomInternalEdgeDistance;
            m_topHoleType = topHoleType;
            m_topSlotDirection = topSlotDirection;
            m_bottomHoleType = bottomHoleType;
            m_bottomSlotDirection = bottomSlotDirection;
            m_considerInteriorPlate = considerInteriorPlate;
            m_ShearedEdges = shearedEdges;
            m_considerSeismicProvisions = considerSeismicProvisions;
        }

        #endregion

        #region Properties

        /// <summary>
        /// The lower-case fyn, fu and E forward to the material's Fy, Fu and E at each read.
        /// </summary>
        public double fyn => m_material.Fy;
        public double fu => m_material.Fu;
        public double E => m_material.E;
        public double TopFlangeTransvEdgeDistance => m_topFlangeTransvEdgeDistance;
        public double BottomFlangeTransvEdgeDistance => m_bottomFlangeTransvEdgeDistance;
        public double TopFlangeLongitEdgeDistance => m_topFlangeLongitEdgeDistance;
        public double BottomFlangeLongitEdgeDistance => m_bottomFlangeLongitEdgeDistance;
        public double TopFlangeDistanceToBeamEdge => m_topFlangeDistanceToBeamEdge;
        public double BottomFlangeDistanceToBeamEdge => m_bottomFlangeDistanceToBeamEdge;
        public double TopInternalEdgeDistance => m_topInternalEdgeDistance;
        public double BottomInternalEdgeDistance => m_bottomInternalEdgeDistance;
        public HoleTypes TopHoleType => m_topHoleType;
        public SlotDirection TopSlotDirection => m_topSlotDirection;
        public HoleTypes BottomHoleType => m_bottomHoleType;
        public SlotDirection BottomSlotDirection => m_bottomSlotDirection;
        public bool ConsiderInteriorPlate => m_considerInteriorPlate;
        public bool ShearedEdges => m_ShearedEdges;
        public bool ConsiderSeismicProvisions => m_considerSeismicProvisions;

        #endregion
    }

    #endregion
}
