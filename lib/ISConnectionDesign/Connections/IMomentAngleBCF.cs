/*
 * Declares, as settable properties, the inputs of an IS 800 beam-to-column-flange moment
 * connection made with angles. As an interface it holds no logic, so defaults and value checks
 * belong to the implementing connection. Sections, materials, bolts and welds are named by string,
 * most sizes by Quantity, and choices by enums and flags. Loads is the only member without a
 * setter.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Forces.G;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;

namespace ISConnectionDesign.Connections
{
    /// <summary>
    /// The beam-to-column-flange moment connection with angles to IS 800: its loads and design options,
    /// the beam, the left beam (with its mini haunch and haunch), the support column, the seat angle
    /// and its bolts, and the column's transverse stiffeners and web doublers.
    /// </summary>
    public interface IMomentAngleBCF : IConnection
    {
        /// <summary>
        /// Typed as ILoadsStiffenerE rather than the cover-plate splice's loads interface, and with
        /// no setter, so the object itself cannot be swapped through this interface.
        /// </summary>
        ILoadsStiffenerE Loads { get; }

        bool ShearPlanePassesThroughBoltThreads { get; set; }

        bool BoltsBearingStrengthReductionForNonStandardHoles { get; set; }

        bool ShearedEdges { get; set; }

        bool IsCorrosionExposed { get; set; }

        bool ConsiderSlipResistanceAtBeam { get; set; }

        /// <summary>
        /// Resolves to ISConnectionDesign.SlipResistanceLimitState through the enclosing namespace:
        /// Serviceability (0) or Strength (1).
        /// </summary>
        SlipResistanceLimitState SlipLimitState { get; set; }

        double FrictionCoefficient { get; set; }

        bool HasOppositeConnection { get; set; }

        bool CenteredBeamMembers { get; set; }

        string BeamSection { get; set; }

        string BeamMaterial { get; set; }

        Quantity HorizontalEccentricity { get; set; }

        Quantity Setback { get; set; }

        BuiltUpIFlangePosition BeamFlangePosition { get; set; }

        MemberSectionType LeftBeamType { get; set; }

        string LeftBeamSection { get; set; }

        string LeftBeamMaterial { get; set; }

        /// <summary>
        /// Skew and slope are bare doubles rather than Quantity values, so no unit travels with
        /// them.
        /// </summary>
        double LeftBeamSkewAngle { get; set; }

        double LeftBeamSlopeAngle { get; set; }

        /// <summary>
        /// Only a flag: the mini haunch section, depth and length stay settable whatever its value,
        /// as the interface does not link them.
        /// </summary>
        bool IncludeLeftMiniHaunch { get; set; }

        MomentConnectorTypes LeftBeamConnectorType { get; set; }

        string LeftMiniHaunchSection { get; set; }

        Quantity LeftMiniHaunchInitialDepth { get; set; }

        Quantity LeftMiniHaunchLength { get; set; }

        string LeftHaunchSection { get; set; }

        Quantity LeftHaunchInitialDepth { get; set; }

        Quantity LeftHaunchFinalDepth { get; set; }

        Quantity LeftHaunchLength { get; set; }

        string SupportSection { get; set; }

        string SupportMaterial { get; set; }

        BuiltUpIFlangePosition SupportFlangePosition { get; set; }

        bool ColumnEnd { get; set; }

        string SeatAngleSection { get; set; }

        string SeatAngleMaterial { get; set; }

        bool AngleShortSideOnBeam { get; set; }

        string BeamBolts { get; set; }

        /// <summary>
        /// Row and column counts are int, so the type alone does not exclude zero or negative
        /// values.
        /// </summary>
        int BeamBoltsNrow { get; set; }

        int BeamBoltsNcol { get; set; }

        Quantity BeamBoltsSpaH { get; set; }

        Quantity BeamBoltsSpaV { get; set; }

        Quantity AngleBeamBoltsLeH { get; set; }

        Quantity AngleBeamBoltsLeV { get; set; }

        /// <summary>
        /// The beam and support bolt groups each carry two hole-type and slot pairs, one under an
        /// Angle prefix and one without.
        /// </summary>
        HoleTypes AngleBeamBoltsHoleType { get; set; }

        SlotDirection AngleBeamBoltsVertSlot { get; set; }

        HoleTypes BeamBoltsHoleType { get; set; }

        SlotDirection BeamBoltsVertSlot { get; set; }

        string SupportBolts { get; set; }

        Quantity SupportBoltsSpaH { get; set; }

        Quantity AngleSupportBoltsLeH { get; set; }

        Quantity AngleSupportBoltsLeV { get; set; }

        HoleTypes AngleSupportBoltsHoleType { get; set; }

        SlotDirection AngleSupportBoltsVertSlot { get; set; }

        HoleTypes SupportBoltsHoleType { get; set; }

        SlotDirection SupportBoltsVertSlot { get; set; }

        TransverseStiffenerLocation TransverseStiffenersLocation { get; set; }

        bool IsFullDepth { get; set; }

        bool IsSloped { get; set; }

        bool IsCapPlate { get; set; }

        Quantity Ls { get; set; }

        Quantity Bs { get; set; }

        Quantity CcLength { get; set; }

        Quantity CcWidth { get; set; }

        Quantity Ts { get; set; }

        string StiffenersMaterial { get; set; }

        WeldTypeDraw StiffenerWeldType { get; set; }

        string StiffenersWeld { get; set; }

        Quantity StiffenersWeldSize { get; set; }

        WebStiffenerType WebPanelZoneStiffenersType { get; set; }

        WebDoublerLocation DoublerLocation { get; set; }

        Quantity WebStiffenerTp { get; set; }

        /// <summary>
        /// DoublersFlush and DoublersExtensionLength have independent setters; the interface does
        /// not tie one to the other.
        /// </summary>
        bool DoublersFlush { get; set; }

        Quantity DoublersExtensionLength { get; set; }

        string WebStiffenerMaterial { get; set; }

        string WebStiffenerWeld { get; set; }

        Quantity WebStiffenerWeldSize { get; set; }
    }
}
