/*
 * Declares the settings a seated beam connection exposes: a read-only loads object and read/write
 * values for the beam, the support, the seat connector and its stiffener, the support bolts or
 * weld, and a top angle with separate beam and support legs. Properties for the angle seat and for
 * the tee seat (TeeSeatPlate… and TeePlateVertical…) sit side by side whatever ConnectorType
 * holds, so the implementing class decides which set it reads. The interface itself holds no state
 * and checks nothing.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Forces.G;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;

namespace CSAConnectionDesign.Connections
{
    /// <summary>
    /// The seated beam-to-column-flange connection to CSA S16: its loads, the beam, the support, the
    /// seat and top angles, their bolts and welds.
    /// </summary>
    public interface ISeatedBCF : IConnection
    {
        /// <summary>
        /// Get-only, and of the same ILoadsV2 type as the web cover plate beam splice.
        /// </summary>
        ILoadsV2 Loads { get; }

        bool ShearedEdges { get; set; }

        bool ThreadsIncludedInShearPlane { get; set; }

        string BeamSection { get; set; }

        string BeamMaterial { get; set; }

        Quantity HorizontalEccentricity { get; set; }

        Quantity Setback { get; set; }

        BuiltUpIFlangePosition BeamFlangePosition { get; set; }

        string SupportSection { get; set; }

        string SupportMaterial { get; set; }

        BuiltUpIFlangePosition SupportFlangePosition { get; set; }

        bool ColumnEnd { get; set; }

        SeatConnectorType ConnectorType { get; set; }

        string SeatAngleSection { get; set; }

        string SeatAngleMaterial { get; set; }

        bool AngleShortSideOnBeam { get; set; }

        Quantity AngleLengthWhenWelded { get; set; }

        /// <summary>
        /// The stiffener thickness, material and weld below can be set whatever this flag holds.
        /// </summary>
        bool HasAngleStiffener { get; set; }

        Quantity StiffenerThickness { get; set; }

        string SeatStiffenerMaterial { get; set; }

        string SeatStiffenerWeldToPlate { get; set; }

        Quantity SeatStiffenerWeldSize { get; set; }

        Quantity TeeSeatPlateWidth { get; set; }

        Quantity TeeSeatPlateLength { get; set; }

        Quantity TeeSeatPlateThickness { get; set; }

        Quantity TeePlateVerticalDepth { get; set; }

        Quantity TeePlateVerticalThickness { get; set; }

        ConnectionTypes SupportConnectionType { get; set; }

        string SupportBolts { get; set; }

        /// <summary>
        /// Bolt counts are plain ints; this contract sets no lower or upper bound on them.
        /// </summary>
        int SupportBoltsNrow { get; set; }

        int SupportBoltsNcol { get; set; }

        Quantity SupportBoltsSpaH { get; set; }

        Quantity SupportBoltsSpaV { get; set; }

        Quantity AngleSupportBoltsLeH { get; set; }

        Quantity AngleSupportBoltsLeV { get; set; }

        /// <summary>
        /// Kept apart from SupportBoltsHoleType and SupportBoltsVertSlot below; each pair is set on
        /// its own.
        /// </summary>
        HoleTypes AngleSupportBoltsHoleType { get; set; }

        SlotDirection AngleSupportBoltsVertSlot { get; set; }

        HoleTypes SupportBoltsHoleType { get; set; }

        SlotDirection SupportBoltsVertSlot { get; set; }

        string SupportWeld { get; set; }

        Quantity SupportWeldSize { get; set; }

        string BeamBolts { get; set; }

        Quantity BeamBoltsSpaH { get; set; }

        AngleLocation TopAngleLocation { get; set; }

        string TopAngleSection { get; set; }

        string TopAngleMaterial { get; set; }

        Quantity TopAngleLengthWhenWelded { get; set; }

        bool TopAngleShortSideOnBeam { get; set; }

        /// <summary>
        /// The top angle's beam leg and support leg each carry their own connection type, bolts and
        /// weld, so the two legs can be set differently.
        /// </summary>
        ConnectionTypes TopAngleBeamConnectionType { get; set; }

        string TopAngleBeamBolts { get; set; }

        int TopAngleBeamBoltsNcol { get; set; }

        Quantity TopAngleBeamBoltsSpaH { get; set; }

        Quantity TopAngleBeamBoltsLeH { get; set; }

        Quantity TopAngleBeamBoltsLeV { get; set; }

        string TopAngleBeamWeld { get; set; }

        Quantity TopAngleBeamWeldSize { get; set; }

        ConnectionTypes TopAngleSupportConnectionType { get; set; }

        string TopAngleSupportBolts { get; set; }

        int TopAngleSupportBoltsNcol { get; set; }

        Quantity TopAngleSupportBoltsSpaH { get; set; }

        Quantity TopAngleSupportBoltsLeH { get; set; }

        Quantity TopAngleSupportBoltsLeV { get; set; }

        string TopAngleSupportWeld { get; set; }

        Quantity TopAngleSupportWeldSize { get; set; }
    }
}
