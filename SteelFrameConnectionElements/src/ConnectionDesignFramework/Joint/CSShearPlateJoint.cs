/*
 * Holds the design data of a shear plate joint between a lower and an upper column as plain
 * settable properties. Two independent groups, prefixed Bottom and Top, each hold bolts,
 * connection type, hole types, material, section, welds, and the plate's bolt pattern and length.
 * Shared values cover the plate's material and thickness, setback and options. No property reads
 * or adjusts another.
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
    public partial class CSShearPlateJoint : SteelFrameJoint
    {
        /// <summary>
        /// An empty string for every instance; nothing here assigns a tag.
        /// </summary>
        public override string DesignTag => string.Empty;

        /// <summary>
        /// Each Bottom property has a Top twin with the same suffix, starting at TopColumnBolts;
        /// the two groups are stored separately.
        /// </summary>
        public Bolt BottomColumnBolts { get; set; }

        public ConnectionTypes BottomColumnConnectionType { get; set; }

        public BuiltUpIFlangePosition BottomColumnFlangePosition { get; set; }

        public HoleTypes BottomColumnHoleType { get; set; }

        public Material BottomColumnMaterial { get; set; }

        /// <summary>
        /// LeH, LeV, Ncol, Nrow, SpaH and SpaV make up the bolt pattern; counts are ints, distances
        /// doubles.
        /// </summary>
        public double BottomColumnPlateLeH { get; set; }

        public double BottomColumnPlateLeV { get; set; }

        public int BottomColumnPlateNcol { get; set; }

        public int BottomColumnPlateNrow { get; set; }

        public double BottomColumnPlateSpaH { get; set; }

        public double BottomColumnPlateSpaV { get; set; }

        public Section BottomColumnSection { get; set; }

        public SlotDirection BottomColumnVertSlot { get; set; }

        /// <summary>
        /// The weld size is an int, unlike the double lengths here.
        /// </summary>
        public int BottomColumnWeldD { get; set; }

        public Weld BottomColumnWelds { get; set; }

        public double BottomLongDistToEdge { get; set; }

        public HoleTypes BottomPlateHoleType { get; set; }

        public double BottomPlateLength { get; set; }

        public SlotDirection BottomPlateVertSlot { get; set; }

        /// <summary>
        /// Each plate keeps its own fillet arrangement, so top and bottom may differ.
        /// </summary>
        public FilletArrangeType BottomPlateWeldsBeamArrangeF { get; set; }

        public bool CenteredMembers { get; set; }

        public bool DoublePlate { get; set; }

        public Material PlateMaterial { get; set; }

        public double PlateThickness { get; set; }

        public double Setback { get; set; }

        /// <summary>
        /// Stored on its own; setting it copies nothing between the Top and Bottom groups.
        /// </summary>
        public bool SymmetricalConnection { get; set; }

        public Bolt TopColumnBolts { get; set; }

        public ConnectionTypes TopColumnConnectionType { get; set; }

        public BuiltUpIFlangePosition TopColumnFlangePosition { get; set; }

        public HoleTypes TopColumnHoleType { get; set; }

        public Material TopColumnMaterial { get; set; }

        public double TopColumnPlateLeH { get; set; }

        public double TopColumnPlateLeV { get; set; }

        public int TopColumnPlateNcol { get; set; }

        public int TopColumnPlateNrow { get; set; }

        public double TopColumnPlateSpaH { get; set; }

        public double TopColumnPlateSpaV { get; set; }

        public Section TopColumnSection { get; set; }

        public SlotDirection TopColumnVertSlot { get; set; }

        public int TopColumnWeldD { get; set; }

        public Weld TopColumnWelds { get; set; }

        public double TopLongDistToEdge { get; set; }

        public HoleTypes TopPlateHoleType { get; set; }

        public double TopPlateLength { get; set; }

        public SlotDirection TopPlateVertSlot { get; set; }

        public FilletArrangeType TopPlateWeldsBeamArrangeF { get; set; }

        /// <summary>
        /// Independent of Setback; neither is derived from the other.
        /// </summary>
        public double WeldSetback { get; set; }
    }
}
