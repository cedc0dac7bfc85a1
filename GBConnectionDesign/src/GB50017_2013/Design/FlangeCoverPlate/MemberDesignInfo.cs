/*
 * Wraps an I-section, its material, a hole type, a slot direction and a gap value for the normal
 * checks of a member in a flange cover plate splice. Geometric properties are read from the
 * section and strengths from the material on every access, while hole type, slot direction and gap
 * are held directly.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;

namespace GBConnectionDesign.GB50017_2013.Design.FlangeCoverPlate
{
    #region Struct Member Design Info

    /// <summary>
    /// Struct Member Design Info
    /// </summary>
    internal struct MemberDesignInfo
    {
        #region Privates

        /// <summary>
        /// Every geometric property below forwards from this field; none has a copy of its own.
        /// </summary>
        private readonly SectionIInfo m_section;
        private readonly Material m_material;
        private readonly HoleTypes m_holeType;
        private readonly SlotDirection m_slotDirection;
        private readonly double m_gap;

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor Info for Normal Checks
        /// </summary>
        /// <param name="section"></param>
        /// <param name="material"></param>
        /// <param name="holeType"></param>
        /// <param name="vertSlot"></param>
        public MemberDesignInfo(SectionIInfo section, Material material, HoleTypes holeType, SlotDirection vertSlot, double Gap)
        {
            // The vertSlot argument fills the slot direction, and Gap is stored unchecked, so a
            // negative gap passes through.
            m_section = section;
            m_material = material;
            m_holeType = holeType;
            m_slotDirection = vertSlot;
            m_gap = Gap;
        }

        #endregion

        #region Properties

        public double Depth => m_section.d;
        public double BfTop => m_section.bfTop;
        public double BfBottom => m_section.bfBot;
        public double TfTop => m_section.tfTop;
        public double TfBottom => m_section.tfBot;
        public double Tw => m_section.tw;
        public double KTop => m_section.kTop;
        public double KBottom => m_section.kBot;
        public double K1 => m_section.k1;
        public double Area => m_section.Area;
        public double Ixx => m_section.Ixx;
        public double Fyn => m_material.Fy;
        public double Fu => m_material.Fu;
        public HoleTypes HoleType => m_holeType;
        public SlotDirection SlotDirection => m_slotDirection;
        /// <summary>
        /// Returned exactly as passed to the constructor.
        /// </summary>
        public double Gap => m_gap;
        public double ThickestElement => m_section.ThickestElement;

        #endregion
    }

    #endregion
}
