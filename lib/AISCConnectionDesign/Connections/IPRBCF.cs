/*
 * Declares the settings of a partially restrained beam-to-column-flange connection as one
 * interface, so callers read and write them without depending on the implementing class. Loads has
 * only a getter; every other member is a get/set property. The interface holds no state and
 * requires no call order, leaving storage and any validation to the implementer. Lengths are
 * Quantity values; section, material, bolt and weld choices are strings; counts and weld sizes are
 * int; the two left-beam angles are plain double; the remaining choices are enums.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Forces.G;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// The partially restrained beam to column flange connection to AISC 360: its loads and the inputs
    /// its editor (PRBCF_VM) reads and writes.
    /// </summary>
    public interface IPRBCF : IConnection
    {
        /// <summary>
        /// This is the only member without a setter. Callers receive the loads object but cannot
        /// replace it through this interface.
        /// </summary>
        ILoadsStiffenerM Loads { get; }

        AISCDesignCode DesignCode { get; set; }

        bool FrameStability { get; set; }

        bool IsCorrosionExposed { get; set; }

        bool SeismicProvisions { get; set; }

        MomentFrameType SeismicLoadResistingSystem { get; set; }

        bool HoleDef { get; set; }

        bool ShearedEdges { get; set; }

        bool HasOppositeConnection { get; set; }

        bool CenteredBeamMembers { get; set; }

        /// <summary>
        /// Sections, materials, bolts and welds are chosen by string rather than by a typed object,
        /// so an implementation stores whatever text a caller sets.
        /// </summary>
        string BeamSection { get; set; }

        string BeamPlateMaterial { get; set; }

        Quantity Setback { get; set; }

        string LeftBeamSection { get; set; }

        string LeftBeamMaterial { get; set; }

        /// <summary>
        /// Unlike the lengths, both left-beam angles are bare double values with no Quantity unit
        /// attached, so the unit is a convention shared by implementer and callers.
        /// </summary>
        double LeftBeamSkewAngle { get; set; }

        double LeftBeamSlopeAngle { get; set; }

        MomentConnectorTypes LeftBeamConnectorType { get; set; }

        Quantity LeftConnectorThickness { get; set; }

        /// <summary>
        /// This weld size is a whole number (int), not a Quantity length, and so are WeldbeamD,
        /// StiffenersWeldD and WebStiffenerWeldD.
        /// </summary>
        int LeftConnectorWeldD { get; set; }

        bool LeftIsRBS { get; set; }

        Quantity LeftRBSa { get; set; }

        Quantity LeftRBSb { get; set; }

        Quantity LeftRBSc { get; set; }

        Quantity LeftHingeLocationDistance { get; set; }

        Quantity LeftLengthBetweenSupports { get; set; }

        Quantity LeftGravityPlasticHingeShear { get; set; }

        string SupportSection { get; set; }

        string SupportPlateMaterial { get; set; }

        bool ColumnEnd { get; set; }

        PRConnectorType PRAngle { get; set; }

        string TopLPlateMaterial { get; set; }

        string TopLAngle { get; set; }

        string Tee { get; set; }

        bool TopLShortSideOnBeam { get; set; }

        ConnectionTypes TopLBoltsbeamBolted { get; set; }

        Quantity Cbeam { get; set; }

        string TopLBoltsbeamBolt { get; set; }

        /// <summary>
        /// Bolt rows and columns are int. The interface sets no lower bound, so rejecting zero or
        /// negative counts is up to the implementer.
        /// </summary>
        int TopLBoltsbeamNrow { get; set; }

        int TopLBoltsbeamNcol { get; set; }

        Quantity TopLBoltsbeamSpah { get; set; }

        Quantity TopBspah2 { get; set; }

        Quantity TopLBoltsbeamSpav { get; set; }

        Quantity BeamPlateLev { get; set; }

        Quantity BeamPlateLeh { get; set; }

        HoleTypes TopLBoltsbeamBoltHT { get; set; }

        SlotDirection TopLBoltsbeamBoltVertSlot { get; set; }

        HoleTypes PRBeamPlateBoltsBoltHT { get; set; }

        SlotDirection PRBeamPlateBoltsBoltVertSlot { get; set; }

        string Weldbeam { get; set; }

        int WeldbeamD { get; set; }

        FilletArrangeType Arrange { get; set; }

        Quantity WeldSetBack { get; set; }

        string TopLPlateBoltsBolt { get; set; }

        int TopLPlateBoltsNcol { get; set; }

        Quantity TopLPlateBoltsSpah { get; set; }

        Quantity TopSspahVe2 { get; set; }

        Quantity TopLPlateLev { get; set; }

        Quantity TopLPlateLeh { get; set; }

        HoleTypes TopLPlateBoltsBoltHT { get; set; }

        SlotDirection TopLPlateBoltsBoltVertSlot { get; set; }

        HoleTypes ColumnPlateBoltsBoltHT { get; set; }

        SlotDirection ColumnPlateBoltsBoltVertSlot { get; set; }

        /// <summary>
        /// The transverse stiffener settings start here and run to StiffenersWeldD. The web panel
        /// zone settings from WebPanelZoneStiffenersType onward are kept separately, each with its
        /// own material, weld type, weld and weld size.
        /// </summary>
        TransverseStiffenerLocation TransverseStiffenersLocation { get; set; }

        bool IsFullDepth { get; set; }

        bool IsSloped { get; set; }

        Quantity Ls { get; set; }

        Quantity Bs { get; set; }

        Quantity CcLength { get; set; }

        Quantity CcWidth { get; set; }

        Quantity Ts { get; set; }

        string StiffenersMaterial { get; set; }

        WeldTypeDraw StiffenerWeldType { get; set; }

        string StiffenersWeld { get; set; }

        int StiffenersWeldD { get; set; }

        WebStiffenerType WebPanelZoneStiffenersType { get; set; }

        WebDoublerLocation DoublerLocation { get; set; }

        bool DoublersFlush { get; set; }

        Quantity WebStiffenerWidth { get; set; }

        Quantity WebStiffenerTp { get; set; }

        Quantity WebStiffenerCcLength { get; set; }

        Quantity WebStiffenerCcWidth { get; set; }

        string WebStiffenerMaterial { get; set; }

        WeldTypeDraw WebStiffenerWeldType { get; set; }

        string WebStiffenerWeld { get; set; }

        int WebStiffenerWeldD { get; set; }
    }
}
