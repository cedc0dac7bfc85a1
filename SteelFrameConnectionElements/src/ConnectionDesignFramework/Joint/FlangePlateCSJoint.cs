/*
 * Holds the settable inputs of a flange plate joint between a top and a bottom column. Each column
 * has its own connection type, material, section and plate bolt layout, while the bolt, hole type,
 * slot direction, plate material, thickness and width are single values. The top and bottom plate
 * groups mirror each other in distance to edge, hole type, edge values, length and slot direction.
 * Only the top column has a flange position, nothing is derived or checked, and DesignTag is the
 * empty string.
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
    public partial class FlangePlateCSJoint : SteelFrameJoint
    {
        public override string DesignTag => string.Empty;

        public Bolt BoltsColumn { get; set; }

        public ConnectionTypes BottomColumnConnectionType { get; set; }

        public Material BottomColumnMaterial { get; set; }

        public int BottomColumnPlateNCol { get; set; }

        public int BottomColumnPlateNrow { get; set; }

        public double BottomColumnPlateSpaH { get; set; }

        public double BottomColumnPlateSpaV { get; set; }

        public Section BottomColumnSection { get; set; }

        public double BottomLongDistToEdge { get; set; }

        public HoleTypes BottomPlateHoleType { get; set; }

        public double BottomPlateLeH { get; set; }

        public double BottomPlateLeV { get; set; }

        public double BottomPlateLength { get; set; }

        public SlotDirection BottomPlateVertSlot { get; set; }

        public HoleTypes ColumnHoleType { get; set; }

        public SlotDirection ColumnVertSlot { get; set; }

        /// <summary>
        /// Stored as a flag alone. No packing thickness value sits among these properties.
        /// </summary>
        public bool ConsiderPackingThickness { get; set; }

        public bool HasDoublePlate { get; set; }

        public Material PlateMaterial { get; set; }

        /// <summary>
        /// PlateThickness and PlateWidth are shared by both plates, whereas the plate lengths and
        /// edge values are kept per top and bottom plate.
        /// </summary>
        public double PlateThickness { get; set; }

        public double PlateWidth { get; set; }

        public double Setback { get; set; }

        public ConnectionTypes TopColumnConnectionType { get; set; }

        public BuiltUpIFlangePosition TopColumnFlangePosition { get; set; }

        public Material TopColumnMaterial { get; set; }

        public int TopColumnPlateNCol { get; set; }

        public int TopColumnPlateNrow { get; set; }

        public double TopColumnPlateSpaH { get; set; }

        public double TopColumnPlateSpaV { get; set; }

        public Section TopColumnSection { get; set; }

        public double TopLongDistToEdge { get; set; }

        public HoleTypes TopPlateHoleType { get; set; }

        public double TopPlateLeH { get; set; }

        public double TopPlateLeV { get; set; }

        public double TopPlateLength { get; set; }

        public SlotDirection TopPlateVertSlot { get; set; }
    }
}
