using Bentley.Structural.Units;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Framework;

namespace GBConnectionDesign.Connections
{
    /// <summary>
    /// Clip angle beam to column web connection.
    /// </summary>
    public interface ICAngleBCW : IConnection
    {
        #region Design

        /// <summary>
        /// Gets the design forces.
        /// </summary>
        LoadsV2Ax Loads { get; }

        /// <summary>
        /// Gets or sets whether the edges are sheared.
        /// </summary>
        bool ShearedEdges { get; set; }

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
        /// Gets or sets the horizontal connection eccentricity.
        /// </summary>
        Quantity ConnEccHrz { get; set; }

        /// <summary>
        /// Gets or sets the beam setback.
        /// </summary>
        Quantity Setback { get; set; }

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
        bool ColumnEnd { get; set; }

        #endregion

        #region Angle

        /// <summary>
        /// Gets or sets the angle section.
        /// </summary>
        string Angle { get; set; }

        /// <summary>
        /// Gets or sets the angle material.
        /// </summary>
        string CangleMaterial { get; set; }

        /// <summary>
        /// Gets or sets whether the short leg is on the beam.
        /// </summary>
        bool ShortSideOnBeam { get; set; }

        /// <summary>
        /// Gets or sets whether the angles are double.
        /// </summary>
        bool Double { get; set; }

        /// <summary>
        /// Gets or sets the clearance.
        /// </summary>
        Quantity Clearance { get; set; }

        /// <summary>
        /// Gets or sets the connection position.
        /// </summary>
        ConnectionPosition PosC { get; set; }

        /// <summary>
        /// Gets or sets the distance to the top edge.
        /// </summary>
        Quantity DistTopEdge { get; set; }

        #endregion

        #region Beam Side Bolts

        /// <summary>
        /// Gets or sets the beam side bolts.
        /// </summary>
        string BeamPlateBoltsBolt { get; set; }

        /// <summary>
        /// Gets or sets the beam side bolts sliding coefficient.
        /// </summary>
        double BeamPlateBoltSlidingCoe { get; set; }

        /// <summary>
        /// Gets or sets the number of bolt columns on the beam side.
        /// </summary>
        int BeamPlateBoltsNcol { get; set; }

        /// <summary>
        /// Gets or sets the number of bolt rows on the beam side.
        /// </summary>
        int BeamPlateBoltsNrow { get; set; }

        /// <summary>
        /// Gets or sets the horizontal bolt spacing on the beam side.
        /// </summary>
        Quantity BeamPlateBoltsSpaH { get; set; }

        /// <summary>
        /// Gets or sets the vertical bolt spacing on the beam side.
        /// </summary>
        Quantity BeamPlateBoltsSpaV { get; set; }

        /// <summary>
        /// Gets or sets the Lev on the beam side.
        /// </summary>
        Quantity BeamSidePlateLev { get; set; }

        /// <summary>
        /// Gets or sets the Leh on the beam side.
        /// </summary>
        Quantity BeamSidePlateLeh { get; set; }

        /// <summary>
        /// Gets or sets the beam side bolts hole type.
        /// </summary>
        HoleTypes BeamPlateBoltsBoltHT { get; set; }

        /// <summary>
        /// Gets or sets the beam side bolts slot direction.
        /// </summary>
        SlotDirection BeamPlateBoltsBoltVertSlot { get; set; }

        /// <summary>
        /// Gets or sets the beam side plate hole type.
        /// </summary>
        HoleTypes BeamSidePlateBoltHT { get; set; }

        /// <summary>
        /// Gets or sets the beam side plate slot direction.
        /// </summary>
        SlotDirection BeamSidePlateBoltVertSlot { get; set; }

        #endregion

        #region Support Side Bolts

        /// <summary>
        /// Gets or sets the support side bolts.
        /// </summary>
        string SupportPlateBoltsBolt { get; set; }

        /// <summary>
        /// Gets or sets the support side bolts sliding coefficient.
        /// </summary>
        double SupportPlateBoltSlidingCoe { get; set; }

        /// <summary>
        /// Gets or sets the number of bolt columns on the support side.
        /// </summary>
        int SupportPlateBoltsNcol { get; set; }

        /// <summary>
        /// Gets or sets the number of bolt rows on the support side.
        /// </summary>
        int SupportPlateBoltsNrow { get; set; }

        /// <summary>
        /// Gets or sets the horizontal bolt spacing on the support side.
        /// </summary>
        Quantity SupportPlateBoltsSpaH { get; set; }

        /// <summary>
        /// Gets or sets the vertical bolt spacing on the support side.
        /// </summary>
        Quantity SupportPlateBoltsSpaV { get; set; }

        /// <summary>
        /// Gets or sets the Lev on the support side.
        /// </summary>
        Quantity SupSidePlateLev { get; set; }

        /// <summary>
        /// Gets or sets the Leh on the support side.
        /// </summary>
        Quantity SupSidePlateLeh { get; set; }

        /// <summary>
        /// Gets or sets the support side bolts hole type.
        /// </summary>
        HoleTypes SupportPlateBoltsBoltHT { get; set; }

        /// <summary>
        /// Gets or sets the support side bolts slot direction.
        /// </summary>
        SlotDirection SupportPlateBoltsBoltVertSlot { get; set; }

        /// <summary>
        /// Gets or sets the support side plate hole type.
        /// </summary>
        HoleTypes SupSidePlateBoltHT { get; set; }

        /// <summary>
        /// Gets or sets the support side plate slot direction.
        /// </summary>
        SlotDirection SupSidePlateBoltVertSlot { get; set; }

        #endregion
    }
}
