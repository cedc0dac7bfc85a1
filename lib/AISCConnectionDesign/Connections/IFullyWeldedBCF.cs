/*
 * Declares the fully welded beam-to-column-flange connection as properties only. It has a get-only
 * loads object and settable inputs for the main beam and its haunch, a left beam with its own
 * haunch and connector, the support, and the flange, web and haunch welds. It also covers
 * transverse and web panel zone stiffeners. Prismatic and tapered sections are both declared, each
 * beside its beam type enum. Angles are plain doubles, lengths Quantity values and weld D values
 * ints.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Forces.G;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// The fully welded beam to column flange moment connection to AISC 360/341/358: its loads and the
    /// inputs its editor (FullyWeldedBCF_VM) reads and writes.
    /// </summary>
    public interface IFullyWeldedBCF : IConnection
    {
        /// <summary>
        /// Get-only; loads are changed through the returned ILoadsStiffenerE object.
        /// </summary>
        ILoadsStiffenerE Loads { get; }

        AISCDesignCode DesignCode { get; set; }

        bool FrameStability { get; set; }

        bool HasOppositeConnection { get; set; }

        bool CenteredBeamMembers { get; set; }

        /// <summary>
        /// BeamType sits beside both BeamSectionTapered and BeamSection, and all stay settable
        /// whatever BeamType holds; the left beam repeats this pattern.
        /// </summary>
        MemberSectionType BeamType { get; set; }

        string BeamSectionTapered { get; set; }

        string BeamSection { get; set; }

        string BeamPlateMaterial { get; set; }

        Quantity BeamLength { get; set; }

        Quantity BeamInitialDepth { get; set; }

        Quantity BeamFinalDepth { get; set; }

        /// <summary>
        /// A plain double with no unit, as are LeftBeamSkewAngle and LeftBeamSlopeAngle, unlike the
        /// Quantity lengths.
        /// </summary>
        double SlopeAngle { get; set; }

        Quantity ConnEccHrz { get; set; }

        BuiltUpIFlangePosition BeamFlangePosition { get; set; }

        string HaunchSection { get; set; }

        Quantity HaunchInitialDepth { get; set; }

        Quantity HaunchFinalDepth { get; set; }

        Quantity HaunchLength { get; set; }

        bool CompressionAtHaunchFlange { get; set; }

        /// <summary>
        /// The left beam repeats the main beam's section, material, depth, length and haunch
        /// members, adds a skew angle, and declares its own connector type, thickness and weld D;
        /// all stay settable whatever HasOppositeConnection holds.
        /// </summary>
        MemberSectionType LeftBeamType { get; set; }

        string LeftBeamSection { get; set; }

        string LeftBeamSectionTapered { get; set; }

        string LeftBeamMaterial { get; set; }

        Quantity LeftBeamInitialDepth { get; set; }

        Quantity LeftBeamFinalDepth { get; set; }

        Quantity LeftBeamLength { get; set; }

        double LeftBeamSkewAngle { get; set; }

        double LeftBeamSlopeAngle { get; set; }

        string LeftHaunchSection { get; set; }

        Quantity LeftHaunchInitialDepth { get; set; }

        Quantity LeftHaunchFinalDepth { get; set; }

        Quantity LeftHaunchLength { get; set; }

        MomentConnectorTypes LeftBeamConnectorType { get; set; }

        Quantity LeftConnectorThickness { get; set; }

        int LeftConnectorWeldD { get; set; }

        string SupportSection { get; set; }

        string SupportPlateMaterial { get; set; }

        bool IsColumnEnd { get; set; }

        BuiltUpIFlangePosition SupportFlangePosition { get; set; }

        /// <summary>
        /// The top flange, bottom flange and haunch flange welds each have a WeldTypeDraw, a weld
        /// name string and an int D; the web shear weld and the haunch-to-beam weld have no
        /// WeldTypeDraw.
        /// </summary>
        WeldTypeDraw BeamTopFlangeWeldType { get; set; }

        string BeamTopFlangeWeld { get; set; }

        int BeamTopFlangeWeldD { get; set; }

        WeldTypeDraw BeamBottomFlangeWeldType { get; set; }

        string BeamBottomFlangeWeld { get; set; }

        int BeamBottomFlangeWeldD { get; set; }

        string WebShearWeld { get; set; }

        int WebShearWeldD { get; set; }

        WeldTypeDraw HaunchFlangeWeldType { get; set; }

        string HaunchFlangeWeld { get; set; }

        int HaunchFlangeWeldD { get; set; }

        string HaunchToBeamWeld { get; set; }

        int HaunchToBeamWeldD { get; set; }

        /// <summary>
        /// The transverse stiffener members come first; the web panel zone members start at
        /// WebPanelZoneStiffenersType, and each group has its own material, weld type, weld name
        /// and int D.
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

        /// <summary>
        /// WebStiffenerType and WebDoublerLocation are separate enums, followed by a flush bool and
        /// the width, thickness and clip sizes as Quantity values.
        /// </summary>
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
