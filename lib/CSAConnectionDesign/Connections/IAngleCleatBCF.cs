/*
 * Declares the inputs of an angle cleat connection as a get-only Loads object plus settable
 * properties. The properties fall into blocks: the beam, the support, the angles, then a
 * bolt-and-weld block for the beam side and a matching block for the support side. Each side's
 * block keeps its bolt members and its weld members side by side, whatever its ConnectionTypes
 * selector holds.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Forces.G;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;

namespace CSAConnectionDesign.Connections
{
    /// <summary>
    /// The bolted or welded angle cleat (clip angle) beam-to-column-flange shear connection to CSA S16:
    /// its loads, the beam, the support, the angles, their bolts and welds.
    /// </summary>
    public interface IAngleCleatBCF : IConnection
    {
        /// <summary>
        /// Get-only, so the loads object cannot be replaced through this interface; any change goes
        /// through the object it returns.
        /// </summary>
        ILoadsV2Ax Loads { get; }

        bool ShearedEdges { get; set; }

        bool ThreadsIncludedInShearPlane { get; set; }

        bool ConsiderSlipResistanceAtBeam { get; set; }

        SurfaceClass ContactSurfaceClass { get; set; }

        string BeamSection { get; set; }

        string BeamPlateMaterial { get; set; }

        /// <summary>
        /// SkewAngle and SlopeAngle are bare doubles, unlike the Quantity members, so no unit
        /// travels with them.
        /// </summary>
        double SkewAngle { get; set; }

        double SlopeAngle { get; set; }

        Quantity ConnEccHrz { get; set; }

        Quantity Setback { get; set; }

        BuiltUpIFlangePosition BeamFlangePosition { get; set; }

        SectionRotationAngle Rotation { get; set; }

        Quantity Dc1 { get; set; }

        Quantity Ct { get; set; }

        Quantity Dc2 { get; set; }

        Quantity Cb { get; set; }

        string SupportSection { get; set; }

        string SupportPlateMaterial { get; set; }

        bool ColumnEnd { get; set; }

        BuiltUpIFlangePosition SupportFlangePosition { get; set; }

        string Angle { get; set; }

        string CangleMaterial { get; set; }

        bool ShortSideOnBeam { get; set; }

        bool Double { get; set; }

        Quantity Length { get; set; }

        ConnectionPosition PosC { get; set; }

        Quantity DistTopEdge { get; set; }

        /// <summary>
        /// Beam-side block: a ConnectionTypes selector, a bolt string, int column and row counts,
        /// Quantity spacings and edge distances, two hole/slot pairs, and a weld string with its
        /// Quantity size.
        /// </summary>
        ConnectionTypes BeamPlateBoltsBolted { get; set; }

        string BeamPlateBoltsBolt { get; set; }

        int BeamPlateBoltsNcol { get; set; }

        int BeamPlateBoltsNrow { get; set; }

        Quantity BeamPlateBoltsSpaH { get; set; }

        Quantity BeamPlateBoltsSpaV { get; set; }

        Quantity BeamSidePlateLev { get; set; }

        Quantity BeamSidePlateLeh { get; set; }

        /// <summary>
        /// The BeamPlateBolts pair and the BeamSidePlate pair are set independently, so holes on
        /// one part can differ from holes on the part it bolts to.
        /// </summary>
        HoleTypes BeamPlateBoltsBoltHT { get; set; }

        SlotDirection BeamPlateBoltsBoltVertSlot { get; set; }

        HoleTypes BeamSidePlateBoltHT { get; set; }

        SlotDirection BeamSidePlateBoltVertSlot { get; set; }

        string BeamPlateWeldsWeld { get; set; }

        Quantity BeamPlateWeldsWeldSize { get; set; }

        /// <summary>
        /// The support-side block repeats the beam-side block member for member, in the same order,
        /// under the SupportPlate and SupSidePlate prefixes.
        /// </summary>
        ConnectionTypes SupportPlateBoltsBolted { get; set; }

        string SupportPlateBoltsBolt { get; set; }

        int SupportPlateBoltsNcol { get; set; }

        int SupportPlateBoltsNrow { get; set; }

        Quantity SupportPlateBoltsSpaH { get; set; }

        Quantity SupportPlateBoltsSpaV { get; set; }

        Quantity SupSidePlateLev { get; set; }

        Quantity SupSidePlateLeh { get; set; }

        HoleTypes SupportPlateBoltsBoltHT { get; set; }

        SlotDirection SupportPlateBoltsBoltVertSlot { get; set; }

        HoleTypes SupSidePlateBoltHT { get; set; }

        SlotDirection SupSidePlateBoltVertSlot { get; set; }

        string SupportPlateWeldsWeld { get; set; }

        Quantity SupportPlateWeldsWeldSize { get; set; }
    }
}
