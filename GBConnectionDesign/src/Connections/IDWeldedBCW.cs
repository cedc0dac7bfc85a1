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
    /// Directly welded beam to column web connection.
    /// </summary>
    public interface IDWeldedBCW : IConnection
    {
        #region Connection Standard Configuration

        #region Design

        /// <summary>
        /// Uses the same load type as the beam-to-column-flange connection. It is get-only, so
        /// loads are edited in place.
        /// </summary>
        LoadsStiffenerM Loads { get; }

        /// <summary>
        /// Unlike the flange version, this contract has no opposite-beam, reduced-section or
        /// stiffener inputs. It uses extension plates and their welds instead.
        /// </summary>
        bool SeismicProvisions { get; set; }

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
        bool IsColumnEnd { get; set; }
        
        /// <summary>
        /// Gets or sets the extension plate thickness.
        /// </summary>
        Quantity ExtensionPlateTp { get; set; }

        /// <summary>
        /// Gets or sets the extension plate material.
        /// </summary>
        string ExtensionPlateMaterial { get; set; }

        /// <summary>
        /// Gets or sets the welds for extension plates.
        /// </summary>
        string ExtensionPlateWeldsWeld { get; set; }

        /// <summary>
        /// Gets or sets the welds for extension plates size.
        /// </summary>
        Quantity ExtensionPlateWeldsWeldSize { get; set; }

        /// <summary>
        /// Gets or sets the weld between column web and extension plates.
        /// </summary>
        string WeldColumnWeb { get; set; }

        /// <summary>
        /// Gets or sets the weld size between column web and extension plates.
        /// </summary>
        Quantity WeldColumnWebSize { get; set; }

        /// <summary>
        /// Gets or sets the vertical stiffener welds.
        /// </summary>
        string StiffenerVerticalWeld { get; set; }

        /// <summary>
        /// Gets or sets the vertical stiffener weld size.
        /// </summary>
        Quantity StiffenerVerticalWeldSize { get; set; }


        #endregion

        #endregion
    }
}
