using Bentley.Structural.Units;
using SteelFrameConnectionElements;
using System.Xml.Serialization;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements.Optimization;

namespace GBConnectionDesign.Connections
{
    /// <summary>
    /// Directly welded beam to column flange connection.
    /// </summary>
    public interface IDWeldedBCF : IConnection
    {
        #region Connection Standard Configuration

        #region Design

        /// <summary>
        /// Get-only, so callers change the load values on the object returned here and cannot
        /// replace it.
        /// </summary>
        LoadsStiffenerM Loads { get; }

        bool SeismicProvisions { get; set; }

        /// <summary>
        /// The Left-prefixed members below describe the opposite beam. They repeat the main beam
        /// inputs and add LeftBeamConnectorType and LeftConnectorThickness, which the main beam
        /// does not have.
        /// </summary>
        bool HasOppositeConnection { get; set; }

        bool CenteredBeamMembers { get; set; }

        #endregion

        #region Beam

        /// <summary>
        /// Gets or sets the beam section.
        /// </summary>
        string BeamSection { get; set; }

        /// <summary>
        /// Gets or sets the plate material.
        /// </summary>
        string BeamPlateMaterial { get; set; }

        /// <summary>
        /// Gets or sets the skew angle.
        /// </summary>
        double SkewAngle { get; set; }

        /// <summary>
        /// Gets or sets the slope angle.
        /// </summary>
        double SlopeAngle { get; set; }

        /// <summary>
        /// Gets or sets whether to consider a reduced beam section.
        /// </summary>
        bool IsRBS { get; set; }

        /// <summary>
        /// Gets or sets the a value for RBS section.
        /// </summary>
        Quantity RBSa { get; set; }

        /// <summary>
        /// Gets or sets the b value for RBS section.
        /// </summary>
        Quantity RBSb { get; set; }

        /// <summary>
        /// Gets or sets the c value for RBS section.
        /// </summary>
        Quantity RBSc { get; set; }

        /// <summary>
        /// Gets or sets the distance between the hinge location and the column face.
        /// </summary>
        Quantity HingeLocationDistance { get; set; }

        /// <summary>
        /// Gets or sets the distance between the hinge locations at the beam.
        /// </summary>
        Quantity LengthBetweenSupports { get; set; }

        /// <summary>
        /// Gets or sets the shear applied at plastic hinge due to gravity load.
        /// </summary>
        Quantity GravityPlasticHingeShear { get; set; }
        
        #endregion

        #region Opposite Beam

        /// <summary>
        /// Gets or sets the beam section.
        /// </summary>
        string LeftBeamSection { get; set; }

        /// <summary>
        /// Gets or sets the plate material.
        /// </summary>
        string LeftBeamMaterial { get; set; }

        /// <summary>
        /// Gets or sets the skew angle.
        /// </summary>
        double LeftBeamSkewAngle { get; set; }

        /// <summary>
        /// Gets or sets the slope angle.
        /// </summary>
        double LeftBeamSlopeAngle { get; set; }

        /// <summary>
        /// Gets or sets the flanges connection type (moment connetion type).
        /// </summary>
        MomentConnectorTypes LeftBeamConnectorType { get; set; }

        /// <summary>
        /// Gets or sets the beam connector plate thickness (if any).
        /// </summary>
        Quantity LeftConnectorThickness { get; set; }

        /// <summary>
        /// Gets or sets whether to consider a reduced beam section.
        /// </summary>
        bool LeftIsRBS { get; set; }

        /// <summary>
        /// Gets or sets the a value for RBS section.
        /// </summary>
        Quantity LeftRBSa { get; set; }

        /// <summary>
        /// Gets or sets the b value for RBS section.
        /// </summary>
        Quantity LeftRBSb { get; set; }

        /// <summary>
        /// Gets or sets the c value for RBS section.
        /// </summary>
        Quantity LeftRBSc { get; set; }

        /// <summary>
        /// Gets or sets the distance between the hinge location and the column face.
        /// </summary>
        Quantity LeftHingeLocationDistance { get; set; }

        /// <summary>
        /// Gets or sets the distance between the hinge locations at the opposite beam.
        /// </summary>
        Quantity LeftLengthBetweenSupports { get; set; }

        /// <summary>
        /// Gets or sets the shear applied at plastic hinge due to gravity load.
        /// </summary>
        Quantity LeftGravityPlasticHingeShear { get; set; }
        
        #endregion

        #region Support

        /// <summary>
        /// Gets or sets the section.
        /// </summary>
        string SupportSection { get; set; }

        /// <summary>
        /// Gets or sets the plate material.
        /// </summary>
        string SupportPlateMaterial { get; set; }

        /// <summary>
        /// Gets or sets whether it's a column end.
        /// </summary>
        bool IsColumnEnd { get; set; }
        
        /// <summary>
        /// Gets or sets whether the transvere stiffeners only at the compression flange
        /// </summary>
        TransverseStiffenerLocation TransverseStiffenersLocation { get; set; }

        /// <summary>
        /// Gets or sets whether to use a full depth.
        /// </summary>
        bool IsFullDepth { get; set; }

        /// <summary>
        /// Gets or sets if the stiffeners are sloped
        /// </summary>
        bool IsSloped { get; set; }

        /// <summary>
        /// Gets or sets the vertical stiffener length.
        /// </summary>
        Quantity Ls { get; set; }

        /// <summary>
        /// Gets or sets the the vertical stiffener width.
        /// </summary>
        Quantity Bs { get; set; }

        /// <summary>
        /// Gets or sets the vertical stiffener cuts length.
        /// </summary>
        Quantity CcLength { get; set; }

        /// <summary>
        /// Gets or sets the vertical stiffener cuts width.
        /// </summary>
        Quantity CcWidth { get; set; }

        /// <summary>
        /// Gets or sets the vertical stiffener thickness.
        /// </summary>
        Quantity Ts { get; set; }

        /// <summary>
        /// Gets or sets the transverse stiffeners material
        /// </summary>
        string StiffenersMaterial { get; set; }

        /// <summary>
        /// Gets or sets the transverse stiffeners weld end type
        /// </summary>
        WeldTypeDraw StiffenerWeldType { get; set; }

        /// <summary>
        /// Gets or sets the transverse stiffeners weld
        /// </summary>
        string StiffenersWeld { get; set; }

        /// <summary>
        /// Gets or sets the transverse stiffeners weld size
        /// </summary>
        Quantity StiffenersWeldSize { get; set; }

        /// <summary>
        /// Gets or sets the web stiffeners type
        /// </summary>
        WebStiffenerType WebPanelZoneStiffenersType { get; set; }

        /// <summary>
        /// Gets or sets doubler placement in column web panel.
        /// </summary>
        WebDoublerLocation DoublerLocation { get; set; }

        /// <summary>
        /// Gets or sets if doublers will be fitted inside the column
        /// </summary>
        bool DoublersFlush { get; set; }

        /// <summary>
        /// Gets or sets the web stiffeners/doublers width
        /// </summary>
        Quantity WebStiffenerWidth { get; set; }

        /// <summary>
        /// Gets or sets the web stiffeners/doublers thickness
        /// </summary>
        Quantity WebStiffenerTp { get; set; }

        /// <summary>
        /// Gets or sets the web stiffeners/doublers cut length
        /// </summary>
        Quantity WebStiffenerCcLength { get; set; }

        /// <summary>
        /// Gets or sets the web stiffeners/doublers cut width
        /// </summary>
        Quantity WebStiffenerCcWidth { get; set; }

        /// <summary>
        /// Gets or sets the web stiffeners/doublers material
        /// </summary>
        string WebStiffenerMaterial { get; set; }

        /// <summary>
        /// Gets or sets the web stiffeners/doublers weld end type
        /// </summary>
        WeldTypeDraw WebStiffenerWeldType { get; set; }

        /// <summary>
        /// Gets or sets the web stiffeners/doublers weld
        /// </summary>
        string WebStiffenerWeld { get; set; }

        /// <summary>
        /// Gets or sets the web stiffeners/doublers weld size
        /// </summary>
        Quantity WebStiffenerWeldSize { get; set; }

        #endregion

        #endregion
    }
}
