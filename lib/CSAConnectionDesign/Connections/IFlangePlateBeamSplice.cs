/*
 * Declares a flange plate beam splice as a get-only Loads object plus settable members. These
 * cover slip checks, the beam, the flange plate bolt group with its spacings and edge distances,
 * plate and member hole settings, the flange plate weld, and an optional inner plate.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Forces.G;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;

namespace CSAConnectionDesign.Connections
{
    /// <summary>
    /// The flange-plate beam splice to CSA S16: its loads, the beams, the flange and web plates, their
    /// bolts and welds.
    /// </summary>
    public interface IFlangePlateBeamSplice : IConnection
    {
        /// <summary>
        /// Typed ILoadsM3Ax and get-only, so it can be read but not reassigned through this
        /// interface.
        /// </summary>
        ILoadsM3Ax Loads { get; }

        bool ShearedEdges { get; set; }

        bool ThreadsIncludedInShearPlane { get; set; }

        /// <summary>
        /// ConsiderSlipResistance is a plain bool and ContactSurfaceClass stays settable whatever
        /// that bool holds.
        /// </summary>
        bool ConsiderSlipResistance { get; set; }

        SurfaceClass ContactSurfaceClass { get; set; }

        string BeamSection { get; set; }

        string BeamMaterial { get; set; }

        Quantity Setback { get; set; }

        BuiltUpIFlangePosition BeamFlangePosition { get; set; }

        SectionRotationAngle Rotation { get; set; }

        bool WeldedAtOneSide { get; set; }

        /// <summary>
        /// IncludeInnerPlate is independent of InnerPlateWidth and InnerPlateThickness, which
        /// remain readable and writable either way.
        /// </summary>
        bool IncludeInnerPlate { get; set; }

        string FlangePlateMaterial { get; set; }

        string Bolts { get; set; }

        int FlangePlateNcol { get; set; }

        int FlangePlateNrow { get; set; }

        /// <summary>
        /// Bolt spacing is split into within-group and between-group values for both the
        /// transversal and the longitudinal direction, plus a Quantity distance from the group to
        /// the center.
        /// </summary>
        Quantity FlangePlateSpaTransversal { get; set; }

        Quantity FlangePlateSpaTransversalBetweenGroups { get; set; }

        Quantity FlangePlateSpaLongitudinal { get; set; }

        Quantity FlangePlateBoltGroupDistanceToCenter { get; set; }

        Quantity FlangePlateSpaLongitudinalBetweenGroups { get; set; }

        Quantity FlangePlateLeLongitudinal { get; set; }

        Quantity FlangePlateLeTransversal { get; set; }

        /// <summary>
        /// Plate holes and member holes each have their own HoleTypes and SlotDirection pair, so
        /// the two parts can take different hole settings.
        /// </summary>
        HoleTypes FlangePlateHoleType { get; set; }

        SlotDirection FlangePlateVertSlot { get; set; }

        HoleTypes MemberHoleType { get; set; }

        SlotDirection MemberVertSlot { get; set; }

        string FlangePlateWeld { get; set; }

        FilletArrangeType WeldsArrangeF { get; set; }

        Quantity FlangePlateWeldSize { get; set; }

        Quantity FlangePlateLengthOnWeldedSide { get; set; }

        Quantity FlangePlateThickness { get; set; }

        Quantity InnerPlateWidth { get; set; }

        Quantity InnerPlateThickness { get; set; }
    }
}
