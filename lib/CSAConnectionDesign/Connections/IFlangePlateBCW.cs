/*
 * Declares a flange plate connection as a get-only Loads object plus settable members for the
 * beam, the column, shared bolt settings, and a top and a bottom flange plate block. The two plate
 * blocks carry the same members in the same order, so a change to one usually has a twin in the
 * other.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Forces.G;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;

namespace CSAConnectionDesign.Connections
{
    /// <summary>
    /// The flange-plate beam-to-column-web moment connection to CSA S16: its loads, the beam, the
    /// column, the flange plates, the shear plate, their bolts and welds.
    /// </summary>
    public interface IFlangePlateBCW : IConnection
    {
        /// <summary>
        /// Typed ILoadsM3Ax and get-only; the loads object is read through it, never replaced.
        /// </summary>
        ILoadsM3Ax Loads { get; }

        bool ShearedEdges { get; set; }

        bool ThreadsIncludedInShearPlane { get; set; }

        bool HasOppositeConnection { get; set; }

        string BeamSection { get; set; }

        string BeamPlateMaterial { get; set; }

        Quantity Setback { get; set; }

        BuiltUpIFlangePosition BeamFlangePosition { get; set; }

        string SupportSection { get; set; }

        string SupportPlateMaterial { get; set; }

        BuiltUpIFlangePosition SupportFlangePosition { get; set; }

        bool ColumnEnd { get; set; }

        /// <summary>
        /// A ConnectionTypes selector for the beam side; the bolt members and the weld members
        /// below stay declared whichever value it holds.
        /// </summary>
        ConnectionTypes BeamConnectionType { get; set; }

        string FlangePlateMaterial { get; set; }

        string BoltsBeam { get; set; }

        Quantity FlangePlateDistToBeamEdge { get; set; }

        /// <summary>
        /// Beam hole type and slot direction here are shared settings, while each flange plate also
        /// carries its own hole/slot pair, so beam holes and plate holes are set independently.
        /// </summary>
        HoleTypes BeamHoleType { get; set; }

        SlotDirection BeamVertSlot { get; set; }

        /// <summary>
        /// Only a row count is declared as an int for the beam bolts; spacing comes from the two
        /// Quantity members after it.
        /// </summary>
        int FlangePlateBeamNrow { get; set; }

        Quantity FlangePlateBeamSpaH { get; set; }

        Quantity FlangePlateBeamSpaV { get; set; }

        Quantity TopFlangePlateLength { get; set; }

        Quantity TopFlangePlateWidth { get; set; }

        Quantity TopFlangePlateThickness { get; set; }

        Quantity TopFlangePlateBeamLeV { get; set; }

        Quantity TopFlangePlateBeamLeH { get; set; }

        HoleTypes TopFlangePlateBeamHoleType { get; set; }

        SlotDirection TopFlangePlateBeamVertSlot { get; set; }

        string TopFlangePlateWeld { get; set; }

        /// <summary>
        /// WeldsBeamArrangeF sits among the top plate's weld members but carries no Top prefix. It
        /// is the only FilletArrangeType member here, so nothing in the interface limits it to one
        /// plate.
        /// </summary>
        FilletArrangeType WeldsBeamArrangeF { get; set; }

        Quantity TopFlangePlateBeamWeldSize { get; set; }

        /// <summary>
        /// Each plate's weld is described by a WeldTypeDraw value, a weld string and two Quantity
        /// sizes, one toward the beam and one toward the support.
        /// </summary>
        WeldTypeDraw TopFlangePlateWeldType { get; set; }

        Quantity TopFlangePlateSupportWeldSize { get; set; }

        /// <summary>
        /// The bottom plate block repeats the top plate block member for member, in the same order.
        /// </summary>
        Quantity BottomFlangePlateLength { get; set; }

        Quantity BottomFlangePlateWidth { get; set; }

        Quantity BottomFlangePlateThickness { get; set; }

        Quantity BottomFlangePlateBeamLeV { get; set; }

        Quantity BottomFlangePlateBeamLeH { get; set; }

        HoleTypes BottomFlangePlateBeamHoleType { get; set; }

        SlotDirection BottomFlangePlateBeamVertSlot { get; set; }

        string BottomFlangePlateWeld { get; set; }

        Quantity BottomFlangePlateBeamWeldSize { get; set; }

        WeldTypeDraw BottomFlangePlateWeldType { get; set; }

        Quantity BottomFlangePlateSupportWeldSize { get; set; }
    }
}
