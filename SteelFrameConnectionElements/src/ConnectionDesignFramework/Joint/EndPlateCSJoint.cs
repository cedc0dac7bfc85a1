/*
 * Stores, with no derivation or checks, the inputs of an end plate joint on a column. These are
 * one bolt type, the column's section, material and weld, and the end plate's distance to the
 * column, hole type, edge and spacing values, material, bolt counts, thickness and slot direction.
 * DesignTag is the empty string.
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
    public partial class EndPlateCSJoint : SteelFrameJoint
    {
        public override string DesignTag => string.Empty;

        public Bolt Bolts { get; set; }

        public Material ColumnMaterial { get; set; }

        public Section ColumnSection { get; set; }

        public Weld ColumnWeld { get; set; }

        public double ColumnWeldSize { get; set; }

        public double EndPlateDistanceToColumn { get; set; }

        public HoleTypes EndPlateHoleType { get; set; }

        public double EndPlateLeH { get; set; }

        public double EndPlateLeV { get; set; }

        public Material EndPlateMaterial { get; set; }

        /// <summary>
        /// EndPlateNbolts and EndPlateNcol are separate ints, and neither is computed from the
        /// other here. Keeping them consistent is left to whoever sets them.
        /// </summary>
        public int EndPlateNbolts { get; set; }

        public int EndPlateNcol { get; set; }

        public double EndPlateSpaH { get; set; }

        public double EndPlateThickness { get; set; }

        public SlotDirection EndPlateVertSlot { get; set; }
    }
}
