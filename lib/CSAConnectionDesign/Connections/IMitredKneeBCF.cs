/*
 * Declares the settings a mitred knee connection exposes: one loads object that callers can read
 * but not replace, and read/write values for the beam, haunch, column, end plate, bolt rows, welds
 * and stiffeners. The interface holds no logic, so it sets no order of assignment and no checks
 * between related settings; all state lives in the implementing class. Lengths travel as Quantity
 * values with their units, angles as plain doubles, and sections, materials, bolts and welds as
 * strings.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Forces.G;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;

namespace CSAConnectionDesign.Connections
{
    /// <summary>
    /// The mitred knee beam-to-column connection to CSA S16: its loads, the beam and column, the end
    /// plates, stiffeners, welds and bolts.
    /// </summary>
    public interface IMitredKneeBCF : IConnection
    {
        /// <summary>
        /// Get-only, so loads are edited through the returned object. Its type, ILoadsMitredKnee,
        /// differs from the ILoadsV2 used by the seated and beam splice connections.
        /// </summary>
        ILoadsMitredKnee Loads { get; }

        bool SeismicProvisions { get; set; }

        /// <summary>
        /// Settable independently of SeismicProvisions; nothing here ties the chosen system to that
        /// flag.
        /// </summary>
        MomentFrameType SeismicLoadResistingSystem { get; set; }

        bool SnugTightBolts { get; set; }

        bool ShearedEdges { get; set; }

        bool ThreadsIncludedInShearPlane { get; set; }

        bool ConsiderSlipResistanceAtBeam { get; set; }

        SurfaceClass ContactSurfaceClass { get; set; }

        MemberSectionType BeamType { get; set; }

        string BeamSection { get; set; }

        string BeamPlateMaterial { get; set; }

        /// <summary>
        /// A double, not a Quantity, so no unit travels with it, unlike the lengths below.
        /// </summary>
        double BeamSlopeAngle { get; set; }

        BuiltUpIFlangePosition BeamFlangePosition { get; set; }

        Quantity LengthBetweenSupports { get; set; }

        string HaunchSection { get; set; }

        Quantity HaunchInitialDepth { get; set; }

        Quantity HaunchFinalDepth { get; set; }

        Quantity HaunchLength { get; set; }

        Quantity GravityPlasticHingeShear { get; set; }

        MemberSectionType ColumnType { get; set; }

        string ColumnSection { get; set; }

        string ColumnMaterial { get; set; }

        Quantity ColumnInitialDepth { get; set; }

        Quantity ColumnFinalDepth { get; set; }

        Quantity ColumnLength { get; set; }

        BuiltUpIFlangePosition ColumnFlangePosition { get; set; }

        string Bolt { get; set; }

        bool IncludeStitchBolts { get; set; }

        string EndPlateMaterial { get; set; }

        Quantity EndPlateThickness { get; set; }

        Quantity EndPlateLeV { get; set; }

        Quantity EndPlateLeH { get; set; }

        Quantity EndPlateSpaH { get; set; }

        HoleTypes EndPlateHoleType { get; set; }

        /// <summary>
        /// Stored separately from the hole type above; each of the pair is set on its own.
        /// </summary>
        SlotDirection EndPlateVertSlot { get; set; }

        WeldTypeDraw FlangeWeldType { get; set; }

        string FlangeWeld { get; set; }

        Quantity FlangeWeldSize { get; set; }

        WeldTypeDraw WebWeldType { get; set; }

        string WebWeld { get; set; }

        Quantity WebWeldSize { get; set; }

        BEPBoltConfiguration TopBoltConfiguration { get; set; }

        /// <summary>
        /// Kept apart from TopBoltConfiguration; the interface does not itself choose which of the
        /// two applies.
        /// </summary>
        BEPBoltConfiguration TopBoltConfigurationSeismic { get; set; }

        Quantity TopBoltSpaV { get; set; }

        Quantity OuterTopBoltBeamFlangeDistance { get; set; }

        Quantity InnerTopBoltBeamFlangeDistance { get; set; }

        BEPBoltConfiguration BottomBoltConfiguration { get; set; }

        /// <summary>
        /// Same split as the top rows, with its own seismic value.
        /// </summary>
        BEPBoltConfiguration BottomBoltConfigurationSeismic { get; set; }

        Quantity BottomBoltSpaV { get; set; }

        Quantity OuterBottomBoltBeamFlangeDistance { get; set; }

        Quantity InnerBottomBoltBeamFlangeDistance { get; set; }

        HoleTypes ColumnHoleType { get; set; }

        SlotDirection ColumnBoltsVertSlot { get; set; }

        Quantity ThicknessOfStiffener { get; set; }

        WeldTypeDraw StiffenerWeldType { get; set; }

        string StiffenerWeld { get; set; }

        Quantity StiffenerWeldSize { get; set; }

        string BeamStiffenerMaterial { get; set; }
    }
}
