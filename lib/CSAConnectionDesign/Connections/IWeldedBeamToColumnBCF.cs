/*
 * Declares the settings a welded beam-to-column moment connection exposes: a read-only loads
 * object, design options such as frame stability and seismic provisions, a main beam and a second
 * beam under the Left… names, the column, the flange and web welds, transverse stiffeners, and
 * panel-zone web stiffeners or doublers. Every value has its own setter and the interface ties
 * none of them to HasOppositeConnection, IsRBS or the stiffener choices, so the implementing class
 * decides which values it reads.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Forces.G;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;

namespace CSAConnectionDesign.Connections
{
    /// <summary>
    /// The welded beam-to-column-flange moment connection to CSA S16: its loads, the beam, the column,
    /// the stiffeners, the doubler plates and the welds.
    /// </summary>
    public interface IWeldedBeamToColumnBCF : IConnection
    {
        /// <summary>
        /// Get-only, and typed ILoadsStiffenerE, unlike the other connections here.
        /// </summary>
        ILoadsStiffenerE Loads { get; }

        bool FrameStability { get; set; }

        bool SeismicProvisions { get; set; }

        MomentFrameType SeismicLoadResistingSystem { get; set; }

        bool HasOppositeConnection { get; set; }

        bool CenteredBeamMembers { get; set; }

        string BeamSection { get; set; }

        string BeamPlateMaterial { get; set; }

        /// <summary>
        /// Skew and slope are plain doubles, so no unit travels with them.
        /// </summary>
        double SkewAngle { get; set; }

        double SlopeAngle { get; set; }

        Quantity ConnEccHrz { get; set; }

        /// <summary>
        /// RBSa, RBSb and RBSc below are Quantity values settable whatever this flag holds.
        /// </summary>
        bool IsRBS { get; set; }

        Quantity RBSa { get; set; }

        Quantity RBSb { get; set; }

        Quantity RBSc { get; set; }

        Quantity HingeLocationDistance { get; set; }

        Quantity LengthBetweenSupports { get; set; }

        Quantity GravityPlasticHingeShear { get; set; }

        BuiltUpIFlangePosition BeamFlangePosition { get; set; }

        /// <summary>
        /// The Left… group repeats the beam settings for the second beam and adds its own connector
        /// type, thickness and weld size.
        /// </summary>
        string LeftBeamSection { get; set; }

        string LeftBeamMaterial { get; set; }

        double LeftBeamSkewAngle { get; set; }

        double LeftBeamSlopeAngle { get; set; }

        MomentConnectorTypes LeftBeamConnectorType { get; set; }

        Quantity LeftConnectorThickness { get; set; }

        Quantity LeftBeamConnectorWeldSize { get; set; }

        bool LeftIsRBS { get; set; }

        Quantity LeftRBSa { get; set; }

        Quantity LeftRBSb { get; set; }

        Quantity LeftRBSc { get; set; }

        Quantity LeftHingeLocationDistance { get; set; }

        Quantity LeftLengthBetweenSupports { get; set; }

        Quantity LeftGravityPlasticHingeShear { get; set; }

        string SupportSection { get; set; }

        string SupportPlateMaterial { get; set; }

        bool IsColumnEnd { get; set; }

        Quantity ColumnEndDistance { get; set; }

        BuiltUpIFlangePosition SupportFlangePosition { get; set; }

        WeldTypeDraw BeamFlangeWeldType { get; set; }

        string FlangeWeld { get; set; }

        Quantity BeamFlangeWeldSize { get; set; }

        WeldTypeDraw BeamWebWeldType { get; set; }

        string WebShearWeld { get; set; }

        Quantity BeamWebWeldSize { get; set; }

        /// <summary>
        /// The transverse stiffener dimensions, material and weld that follow stay settable
        /// whatever location is chosen.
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

        Quantity StiffenersWeldSize { get; set; }

        WebStiffenerType WebPanelZoneStiffenersType { get; set; }

        /// <summary>
        /// Doubler location and the web stiffener values below can be set together; the interface
        /// does not make them exclusive.
        /// </summary>
        WebDoublerLocation DoublerLocation { get; set; }

        bool DoublersFlush { get; set; }

        Quantity DoublersExtensionLength { get; set; }

        Quantity WebStiffenerWidth { get; set; }

        Quantity WebStiffenerTp { get; set; }

        Quantity WebStiffenerCcLength { get; set; }

        Quantity WebStiffenerCcWidth { get; set; }

        string WebStiffenerMaterial { get; set; }

        WeldTypeDraw WebStiffenerWeldType { get; set; }

        string WebStiffenerWeld { get; set; }

        Quantity WebStiffenerWeldSize { get; set; }
    }
}
