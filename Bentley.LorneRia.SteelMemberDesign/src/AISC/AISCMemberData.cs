/*
 * Holds the input and the results of one AISC steel member design. AISCMemberData carries the
 * member's stations, section type and length, and MemberDesignAISC360.Run fills in the critical
 * ratio, combo, status and references. Each DesignStationAISC holds the section, material, forces
 * and design criteria for one station along the member. For a Uniform member only the first
 * station's criteria reach the design, because later stations reuse the member design built from
 * it.
 */
using Bentley.Structural.AiscSteelDesign.AISC360_05.Member;
using Bentley.Structural.Units;

namespace Bentley.LorneRia.SteelMemberDesign.AISC
{
    /// <summary>
    /// Stations, section type and length are fixed at construction; the four result properties stay
    /// at their defaults until a design run sets them.
    /// </summary>
    public class AISCMemberData
    {
        #region Attributes
        /// <summary>
        /// Stations are designed in array order. An empty array leaves the results at ratio 0,
        /// combo 0, the default status and null references.
        /// </summary>
        private readonly DesignStationAISC[] m_stations;
        private readonly MemberSectionType m_memberSectionType;
        private readonly Quantity m_length;
        #endregion Attributes

        #region Public methods
        public AISCMemberData(DesignStationAISC[] stations, MemberSectionType memberSectionType, Quantity length)
        {
            m_stations = stations;
            m_memberSectionType = memberSectionType;
            m_length = length;
        }

        #endregion Public methods

        #region Accessors
        public Quantity Length => m_length;
        public MemberSectionType MemberSectionType => m_memberSectionType;
        public DesignStationAISC[] Stations => m_stations;

        /// <summary>
        /// Run sets this to the index of the critical force in the capacity list of the station
        /// with the highest ratio. It stays 0 if no station reports a ratio above 0.
        /// </summary>
        public int CriticalCombo { get; set; }
        public double MaxRatio { get; set; }
        public DesignStatus DesignStatus { get; set; }
        /// <summary>
        /// The governing check's higher references as text, or empty when it has none. It is null
        /// when no station was recorded.
        /// </summary>
        public string Refereces { get; set; }
        #endregion // Accessors
    }

    /// <summary>
    /// Per-station input. Forces are designed at every station, but the criteria are read only when
    /// a new member design is built.
    /// </summary>
    public class DesignStationAISC
    {
        public SteelSectionsLibrary.ISection Section { get; set; }
        public Bentley.Structural.AiscSteelDesign.CMaterial Material { get; set; }
        public Bentley.Structural.AiscSteelDesign.CForces Forces { get; set; }
        /// <summary>
        /// Copied unchanged into the criteria's FrameTyper and FrameTypet.
        /// </summary>
        public EFrameType FrameTyper { get; set; }
        public EFrameType FrameTypet { get; set; }
        public double? Ae { get; set; }
        public double? ClearDistanceBetweenStiffeners { get; set; }
        /// <summary>
        /// Given to the report checks through DesignCheck, not to the design criteria.
        /// </summary>
        public double AtPercentage { get; set; }

        public double LbPos { get; set; }
        public double LbNeg { get; set; }
        /// <summary>
        /// Copied to the criteria as Kr, Kt and Ks in that order; null values pass through
        /// unchanged.
        /// </summary>
        public double? K33 { get; set; }
        public double? K22 { get; set; }
        public double? KTorsion { get; set; }
        /// <summary>
        /// Copied to UnbracedLengthCompressionr, UnbracedLengthCompressiont and
        /// UnbracedLengthTorsions.
        /// </summary>
        public double? L33 { get; set; }
        public double? L22 { get; set; }
        public double? LTorsion { get; set; }
        public bool ContinuosLateralTorsionalRestraint { get; set; }
        public bool ContinuosFlexuralTorsionalRestraint { get; set; }
        public EMemberAxialCondition AxialCondition { get; set; }
        public double StoryHeight { get; set; }
        public bool ConsiderTensionFieldAction { get; set; }
        public EMemberType MemberType { get; set; }
        /// <summary>
        /// Read only when the designer has seismic provisions enabled.
        /// </summary>
        public EMomentFrameType MomentFrameType { get; set; }
        public EMemberBracingType MemberBracingType { get; set; }
        /// <summary>
        /// The single-angle values are read only when the section shape is Angle.
        /// </summary>
        public bool SingleAngleIsPlanarTruss { get; set; }
        public bool IsSingleAngleShortLegConnected { get; set; }
        public bool SingleAngleConsiderEccentricity { get; set; }
        public ELoadPointOfApplication SingleAngleLoadPointOfApplication { get; set; }
        /// <summary>
        /// Tapered values are read only when MBMA special considerations are on and the member is
        /// Uniform or TaperedBuiltUpI. The property objects must then be non-null, because their
        /// fields are read directly.
        /// </summary>
        public double TaperedPurlingGravityCenterHeigth { get; set; }
        public MiddleSectionProperties TaperedTopFlangeMiddleSectionProperties { get; set; }
        public MiddleSectionProperties TaperedBottomFlangeMiddleSectionProperties { get; set; }
        public MiddleSectionProperties TaperedMinorAxisMiddleSectionProperties { get; set; }
        public MiddleSectionProperties TaperedTorsionalMiddleSectionProperties { get; set; }
        public EndSectionProperties TaperedTopFlangeMinimumSectionProperties { get; set; }
        public EndSectionProperties TaperedTopFlangeMaximumSectionProperties { get; set; }
        public EndSectionProperties TaperedBottomFlangeMinimumSectionProperties { get; set; }
        public EndSectionProperties TaperedBottomFlangeMaximumSectionProperties { get; set; }
        public double TaperedShearStiffenersMinimumDepth { get; set; }
        public double TaperedShearStiffenersMaximumDepth { get; set; }
        public double TaperedInPlaneElasticFlexuralBucklingInertia { get; set; }
    }
}
