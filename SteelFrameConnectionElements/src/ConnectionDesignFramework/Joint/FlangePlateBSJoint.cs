/*
 * Holds the settable inputs of a flange plate joint on a beam: the beam's data, one beam bolt and
 * one beam weld, a plate material shared by both plates, and mirrored top and bottom plate groups.
 * Each plate group has a distance to edge, hole type, edge values, length, thickness, slot
 * direction and width. Nothing is derived or checked, and DesignTag is the empty string.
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
    public partial class FlangePlateBSJoint : SteelFrameJoint
    {
        public override string DesignTag => string.Empty;

        public ConnectionTypes BeamConnectionType { get; set; }

        public BuiltUpIFlangePosition BeamFlangePosition { get; set; }

        public HoleTypes BeamHoleType { get; set; }

        public Material BeamMaterial { get; set; }

        /// <summary>
        /// The plate bolt layout is held once, in BeamPlateNCol, BeamPlateNrow, BeamPlateSpaH and
        /// BeamPlateSpaV, rather than per top and bottom plate. Both plates therefore share it.
        /// </summary>
        public int BeamPlateNCol { get; set; }

        public int BeamPlateNrow { get; set; }

        public double BeamPlateSpaH { get; set; }

        public double BeamPlateSpaV { get; set; }

        public Section BeamSection { get; set; }

        public SlotDirection BeamVertSlot { get; set; }

        public Bolt BoltsBeam { get; set; }

        public double BottomLongDistToEdge { get; set; }

        public HoleTypes BottomPlateHoleType { get; set; }

        public double BottomPlateLeH { get; set; }

        public double BottomPlateLeV { get; set; }

        public double BottomPlateLength { get; set; }

        public double BottomPlateThickness { get; set; }

        public SlotDirection BottomPlateVertSlot { get; set; }

        public double BottomPlateWidth { get; set; }

        /// <summary>
        /// A flag only. The plate dimensions are stored the same whether it is set or not.
        /// </summary>
        public bool HasDoublePlate { get; set; }

        public Material PlateMaterial { get; set; }

        public double Setback { get; set; }

        public double TopLongDistToEdge { get; set; }

        public HoleTypes TopPlateHoleType { get; set; }

        public double TopPlateLeH { get; set; }

        public double TopPlateLeV { get; set; }

        public double TopPlateLength { get; set; }

        public double TopPlateThickness { get; set; }

        public SlotDirection TopPlateVertSlot { get; set; }

        public double TopPlateWidth { get; set; }

        public Weld WeldsBeam { get; set; }
    }
}
