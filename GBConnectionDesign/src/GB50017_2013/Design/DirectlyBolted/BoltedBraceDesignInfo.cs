/*
 * Bundles the geometry, materials and options of a bolted brace connection into one read-only
 * value. The constructor copies every argument into a readonly field, and the properties hand
 * those values back, so a design routine can read all its inputs from a single struct. Optional
 * tee-connector, connection-type and bolting-length data are nullable, so an absent value stays
 * null instead of zero. Two materials are held: the material that also supplies the yield
 * strength, ultimate strength and elastic modulus, and a separate brace material exposed as it is.
 */
using SteelFrameConnectionElements;

using ConnectionDesignFramework.Database;

namespace GBConnectionDesign.GB50017_2013.Design.DirectlyBolted
{
    public struct BoltedBraceDesignInfo
    {
        /// <summary>
        /// Source of fyn, fun and BraceElasticModulus. m_braceMaterial below is a separate field,
        /// and none of those three properties read it.
        /// </summary>
        private readonly Material m_material;

        private readonly double m_width;
        private readonly HoleTypes m_holeType;
        private readonly SlotDirection m_slotDirection;
        private readonly double m_longitudinalEdgeDistance;
        private readonly double m_transversalEdgeDistance;


        /// <summary>
        /// These nullable values stay null when the caller supplies none, and their getters return
        /// them as they are, so readers must test HasValue before using .Value.
        /// </summary>
        private readonly HollowSectionEndConnectionType? m_connectionType;
        private readonly EndTeeConnectorType? m_teeConnectorType;
        private readonly double? m_teeConnectorSectionDepth;
        private readonly double? m_teeConnectorSectionBf;
        private readonly double? m_teeConnectorSectionK;
        private readonly double? m_teeConnectorSectionTf;
        private readonly double? m_teeConnectorSectionStemThickness;
        private readonly double m_sectionDepth;
        private readonly double m_sectionWidth;
        private readonly double m_sectionArea;
        /// <summary>
        /// Set from the constructor parameter availableBoltingTransversalLength; the property
        /// reading it is named AvailableBoltingLength.
        /// </summary>
        private readonly double? m_availableBoltingLength;
        private readonly double m_verticalEccentricity;
        private readonly int m_maxRows;
        private readonly SectionShapes m_shape;
        private readonly Weld m_weld;

        private readonly double m_memberConnectedLength;

        private readonly Material m_braceMaterial;
        private readonly double m_braceThickness;

        /// <summary>
        /// Arguments are stored one for one in the order they are given; note that width comes
        /// before material here, while the fields declare material first. Many neighbouring
        /// parameters are doubles or nullable doubles, so swapping two of them at a call site
        /// compiles without error.
        /// </summary>
        public BoltedBraceDesignInfo(double width, Material material,
            HoleTypes holeType, SlotDirection slotDirection,
            double longitudinalEdgeDistance, double transversalEdgeDistance,
            HollowSectionEndConnectionType? connectionType,
            EndTeeConnectorType? teeConnectorType, double? teeConnectorSectionDepth,
            double? teeConnectorSectionBf, double? teeConnectorSectionK,
            double? teeConnectorSectionTf, double? teeConnectorSectionStemThickness,
            double sectionDepth, double sectionWidth, double sectionArea,
            double? availableBoltingTransversalLength, double verticalEccentricity, int maxRows,
            SectionShapes shape,
            Weld weld, double memberConnectedLength,
            Material braceMaterial, double braceThickness)
        {

            m_material = material;

            m_width = width;
            m_holeType = holeType;
            m_slotDirection = slotDirection;
            m_longitudinalEdgeDistance = longitudinalEdgeDistance;
            m_transversalEdgeDistance = transversalEdgeDistance;

            m_connectionType = connectionType;
            m_teeConnectorType = teeConnectorType;
            m_teeConnectorSectionDepth = teeConnectorSectionDepth;
            m_teeConnectorSectionBf = teeConnectorSectionBf;
            m_teeConnectorSectionK = teeConnectorSectionK;
            m_teeConnectorSectionTf = teeConnectorSectionTf;
            m_teeConnectorSectionStemThickness = teeConnectorSectionStemThickness;
            m_sectionDepth = sectionDepth;
            m_sectionWidth = sectionWidth;
            m_sectionArea = sectionArea;
            m_availableBoltingLength = availableBoltingTransversalLength;
            m_verticalEccentricity = verticalEccentricity;
            m_maxRows = maxRows;
            m_shape = shape;

            m_weld = weld;
            m_memberConnectedLength = memberConnectedLength;

            m_braceMaterial = braceMaterial;
            m_braceThickness = braceThickness;
        }

        public HoleTypes HoleType
        { get { return m_holeType; } }
        public SlotDirection SlotDirection
        { get { return m_slotDirection; } }
        public double LongitudinalEdgeDistance
        { get { return m_longitudinalEdgeDistance; } }
        public double TransversalEdgeDistance
        { get { return m_transversalEdgeDistance; } }
        public double Width
        { get { return m_width; } }
        /// <summary>
        /// Yield strength, read through m_material rather than BraceMaterial.
        /// </summary>
        public double fyn
        { get { return m_material.Fy; } }
        /// <summary>
        /// Ultimate strength, also read from m_material.
        /// </summary>
        public double fun
        { get { return m_material.Fu; } }
        public HollowSectionEndConnectionType? ConnectionType
        { get { return m_connectionType; } }
        public EndTeeConnectorType? TeeConnectorType
        { get { return m_teeConnectorType; } }
        public double? TeeConnectorSectionBf
        { get { return m_teeConnectorSectionBf; } }
        public double? TeeConnectorSectionDepth
        { get { return m_teeConnectorSectionDepth; } }
        public double? TeeConnectorSectionK
        { get { return m_teeConnectorSectionK; } }
        public double? TeeConnectorSectionTf
        { get { return m_teeConnectorSectionTf; } }
        public double? TeeConnectorSectionStemThickness
        { get { return m_teeConnectorSectionStemThickness; } }
        public double SectionDepth { get { return m_sectionDepth; } }
        public double SectionWidth { get { return m_sectionWidth; } }
        public double SectionArea { get { return m_sectionArea; } }
        /// <summary>
        /// Returns the stored length when one was given and null otherwise, so an unset bolting
        /// length reaches callers as null, never as 0.
        /// </summary>
        public double? AvailableBoltingLength
        {
            get
            {
                if (m_availableBoltingLength != null) { return m_availableBoltingLength.Value; }
                return null;
            }
        }
        public int MaxRows { get { return m_maxRows; } }
        public SectionShapes Shape { get { return m_shape; } }
        public double VerticalEccentricity { get { return m_verticalEccentricity; } }
        public Weld Weld { get { return m_weld; } }
        public double MemberConnectedLength { get { return m_memberConnectedLength; } }

        /// <summary>
        /// Elastic modulus, read from m_material even though the property name refers to the brace;
        /// BraceMaterial is exposed separately below.
        /// </summary>
        public double BraceElasticModulus { get { return m_material.E; } }
        public Material BraceMaterial { get { return m_braceMaterial; } }
        public double BraceThickness { get { return m_braceThickness; } }

    }
}
