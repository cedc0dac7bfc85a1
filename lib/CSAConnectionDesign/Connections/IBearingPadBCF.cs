/*
 * Declares a bearing pad connection as a get-only Loads object plus settable blocks for the beam,
 * the support, the end plate and the pad. The end plate and the pad follow one pattern: a material
 * string, Quantity dimensions, a weld string with a Quantity size, and a bool about where that
 * weld runs.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Forces.G;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;

namespace CSAConnectionDesign.Connections
{
    /// <summary>
    /// The bearing pad beam-to-column-flange connection to CSA S16: its loads, the beam, the support,
    /// the end plate and the bearing pad.
    /// </summary>
    public interface IBearingPadBCF : IConnection
    {
        /// <summary>
        /// Typed ILoadsV2 and get-only, so the loads object is read here and never swapped through
        /// this interface.
        /// </summary>
        ILoadsV2 Loads { get; }

        string BeamSection { get; set; }

        string BeamPlateMaterial { get; set; }

        BuiltUpIFlangePosition BeamFlangePosition { get; set; }

        string SupportSection { get; set; }

        string SupportPlateMaterial { get; set; }

        bool ColumnEnd { get; set; }

        BuiltUpIFlangePosition SupportFlangePosition { get; set; }

        string EndPlateMaterial { get; set; }

        Quantity EndPlateLength { get; set; }

        Quantity EndPlateWidth { get; set; }

        Quantity EndPlateThickness { get; set; }

        string EndPlateWeld { get; set; }

        Quantity EndPlateWeldSize { get; set; }

        bool EndPlateWeldAcrossBeamFlanges { get; set; }

        /// <summary>
        /// This distance, the end plate's bolt string and its two Quantity bolt values sit among
        /// the end plate members and are set independently of the plate sizes.
        /// </summary>
        Quantity BeamBottomFlangeToEndPlateTopDistance { get; set; }

        string EndPlateBolts { get; set; }

        Quantity EndPlateBoltsDistanceToBeamFlange { get; set; }

        Quantity EndPlateBoltsSpaH { get; set; }

        /// <summary>
        /// The pad block mirrors the end plate block: a material string, length, width and
        /// thickness as Quantity, a weld string with its size, and a bool on the weld's placement.
        /// </summary>
        string BearingPadMaterial { get; set; }

        Quantity BearingPadLength { get; set; }

        Quantity BearingPadWidth { get; set; }

        Quantity BearingPadThickness { get; set; }

        string BearingPadWeld { get; set; }

        Quantity BearingPadWeldSize { get; set; }

        bool BearingPadWeldAcrossPadBottom { get; set; }
    }
}
