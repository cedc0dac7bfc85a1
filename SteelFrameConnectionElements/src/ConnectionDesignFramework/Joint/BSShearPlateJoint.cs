/*
 * Holds a shear plate joint's design data as plain settable properties. Two independent groups,
 * one per beam and named Left and Right, each hold bolts, connection type, hole types, material,
 * section, weld, and the plate's bolt pattern, width and length. Shared values cover the plate's
 * material and thickness, setback, eccentricities and options. None of the properties reads or
 * updates another, so every flag and its values must be set and read together by the caller.
 */
using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Plates;

namespace ConnectionDesignFramework.Joint
{
    /// <summary>
    /// The design data of a connection of this kind, as its connection assigns and reads it.
    /// </summary>
    public partial class BSShearPlateJoint : SteelFrameJoint
    {
        /// <summary>
        /// An empty string for every instance; nothing in this class assigns a tag.
        /// </summary>
        public override string DesignTag => string.Empty;

        public bool CenteredMembers { get; set; }

        /// <summary>
        /// DistTopEdge and DistTopEdgeUser are both stored, and UseDistTopEdgeUser further down is
        /// a separate flag; none of the three consults the others.
        /// </summary>
        public double DistTopEdge { get; set; }

        public double DistTopEdgeUser { get; set; }

        public bool DoublePlate { get; set; }

        public bool ExistsBoltInfoDxfVariables { get; set; }

        public bool ExistsPlateWidthDxfVariable { get; set; }

        public double HorizontalEccentricity { get; set; }

        /// <summary>
        /// Each Left property from here has a Right twin with the same suffix;
        /// SymmetricalConnection does not copy one side into the other here.
        /// </summary>
        public Bolt LeftBeamBolts { get; set; }

        public ConnectionTypes LeftBeamConnectionType { get; set; }

        public BuiltUpIFlangePosition LeftBeamFlangePosition { get; set; }

        public HoleTypes LeftBeamHoleType { get; set; }

        public int LeftBeamLocation { get; set; }

        public Material LeftBeamMaterial { get; set; }

        public Section LeftBeamSection { get; set; }

        public SlotDirection LeftBeamVertSlot { get; set; }

        public Weld LeftBeamWeld { get; set; }

        /// <summary>
        /// The weld size is an int, unlike the double lengths around it.
        /// </summary>
        public int LeftBeamWeldD { get; set; }

        public double LeftLongDistToEdge { get; set; }

        public HoleTypes LeftPlateBeamHoleType { get; set; }

        public double LeftPlateBeamLeH { get; set; }

        public double LeftPlateBeamLeV { get; set; }

        /// <summary>
        /// ClipAngleJoint combines its fields of these suffixes as (Nrow − 1)·SpaV + 2·LeV; three
        /// rows at 75 with LeV 40 give 230. This class combines none of them.
        /// </summary>
        public int LeftPlateBeamNcol { get; set; }

        public int LeftPlateBeamNrow { get; set; }

        public double LeftPlateBeamSpaH { get; set; }

        public double LeftPlateBeamSpaV { get; set; }

        public SlotDirection LeftPlateBeamVertSlot { get; set; }

        public double LeftPlateWidth { get; set; }

        public double LeftShearPlateBeamLength { get; set; }

        public Material PlateMaterial { get; set; }

        public double PlateThickness { get; set; }

        public ConnectionPosition PosOfConnection { get; set; }

        public Bolt RightBeamBolts { get; set; }

        public ConnectionTypes RightBeamConnectionType { get; set; }

        public BuiltUpIFlangePosition RightBeamFlangePosition { get; set; }

        public HoleTypes RightBeamHoleType { get; set; }

        public int RightBeamLocation { get; set; }

        public Material RightBeamMaterial { get; set; }

        public Section RightBeamSection { get; set; }

        public SlotDirection RightBeamVertSlot { get; set; }

        public Weld RightBeamWeld { get; set; }

        public int RightBeamWeldD { get; set; }

        public double RightLongDistToEdge { get; set; }

        public HoleTypes RightPlateBeamHoleType { get; set; }

        public double RightPlateBeamLeH { get; set; }

        public double RightPlateBeamLeV { get; set; }

        public int RightPlateBeamNcol { get; set; }

        public int RightPlateBeamNrow { get; set; }

        public double RightPlateBeamSpaH { get; set; }

        public double RightPlateBeamSpaV { get; set; }

        public SlotDirection RightPlateBeamVertSlot { get; set; }

        public double RightPlateWidth { get; set; }

        public double RightShearPlateBeamLength { get; set; }

        public double Setback { get; set; }

        public JointType SupportPositionType { get; set; }

        /// <summary>
        /// Stored on its own; setting it changes no Left or Right property here.
        /// </summary>
        public bool SymmetricalConnection { get; set; }

        public bool UseDistTopEdgeUser { get; set; }

        /// <summary>
        /// UserLength is kept even while UseUserLength is false; only the caller decides which
        /// length applies.
        /// </summary>
        public bool UseUserLength { get; set; }

        public double UserLength { get; set; }

        public double VerticalEccentricity { get; set; }

        /// <summary>
        /// Independent of Setback above; neither is derived from the other.
        /// </summary>
        public double WeldSetback { get; set; }
    }
}
