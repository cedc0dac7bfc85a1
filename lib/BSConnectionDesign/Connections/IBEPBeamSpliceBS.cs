/*
 * Describes the inputs of one bolted end-plate beam splice as an IConnection contract. Every
 * member except Loads has a getter and a setter. String members carry names such as the section,
 * materials, welds and bolt as text. Quantity members carry the measured values, and int members
 * carry counts. Implementations own the storage. The interface itself sets no order of calls and
 * checks no values.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Forces.G;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;

namespace BSConnectionDesign.Connections
{
    /// <summary>
    /// The bolted end-plate beam splice to BS 5950: its loads, the beam (with its mini haunch and
    /// haunch), the end plate, its welds and its bolts. A bolt row count (InnerTopBoltRow, ...) holds a
    /// BoltRow, BoltColumns a BoltConfiguration.
    /// </summary>
    public interface IBEPBeamSpliceBS : IConnection
    {
        /// <summary>
        /// Get-only, unlike every other member here, so the interface gives callers no way to
        /// replace the load set itself.
        /// </summary>
        ILoadsV2M3Ax Loads { get; }

        bool IsCorrosionExposed { get; set; }

        bool ShearedEdges { get; set; }

        double SlopeAngle { get; set; }

        MemberSectionType BeamType { get; set; }

        string BeamSection { get; set; }

        string BeamPlateMaterial { get; set; }

        bool IncludeMiniHaunch { get; set; }

        string MiniHaunchSection { get; set; }

        Quantity MiniHaunchInitialDepth { get; set; }

        Quantity MiniHaunchLength { get; set; }

        string HaunchSection { get; set; }

        Quantity HaunchInitialDepth { get; set; }

        Quantity HaunchFinalDepth { get; set; }

        Quantity HaunchLength { get; set; }

        ExtendedPlateConfiguration BEPlateType { get; set; }

        Quantity Tp { get; set; }

        string EndplateMaterial { get; set; }

        Quantity FlushExtensionDistance { get; set; }

        WeldTypeDraw BeamTopFlangeWeldType { get; set; }

        string BeamTopFlangeWeld { get; set; }

        Quantity BeamTopFlangeWeldSize { get; set; }

        WeldTypeDraw BeamBottomFlangeWeldType { get; set; }

        string BeamBottomFlangeWeld { get; set; }

        Quantity BeamBottomFlangeWeldSize { get; set; }

        string WebShearWeld { get; set; }

        Quantity WebShearWeldSize { get; set; }

        WeldTypeDraw HaunchFlangeWeldType { get; set; }

        string HaunchFlangeWeld { get; set; }

        Quantity HaunchFlangeWeldSize { get; set; }

        string HaunchToBeamWeld { get; set; }

        Quantity HaunchToBeamWeldSize { get; set; }

        string Bolt { get; set; }

        /// <summary>
        /// Casting a BoltConfiguration gives the count itself, e.g. (int)Columns_4 is 4, so only 2
        /// or 4 match a member of that enum; the int type alone does not hold the value to those
        /// two.
        /// </summary>
        int BoltColumns { get; set; }

        Quantity SpaH2 { get; set; }

        HoleTypes EndPlateBoltsBoltHT { get; set; }

        SlotDirection EndPlateBoltsBoltVertSlot { get; set; }

        Quantity SpaH { get; set; }

        Quantity Lev { get; set; }

        Quantity Leh { get; set; }

        Quantity OuterTopBoltBeamFlangeDistance { get; set; }

        /// <summary>
        /// A BoltRow cast to int is the row count itself, e.g. (int)Row_3 is 3, and its members
        /// span 0 to 6; InnerBottomBoltRow and InnerHaunchBoltRow hold their counts the same way.
        /// </summary>
        int InnerTopBoltRow { get; set; }

        Quantity InnerTopBoltBeamFlangeDistance { get; set; }

        Quantity InnerTopBoltSpaV { get; set; }

        int InnerBottomBoltRow { get; set; }

        Quantity InnerBottomBoltBeamFlangeDistance { get; set; }

        Quantity InnerBottomBoltSpaV { get; set; }

        Quantity OuterBottomBeamFlangeDistance { get; set; }

        int InnerHaunchBoltRow { get; set; }

        Quantity InnerHaunchBoltBeamFlangeDistance { get; set; }

        Quantity InnerHaunchBoltSpaV { get; set; }

        Quantity OuterHaunchBoltBeamFlangeDistance { get; set; }
    }
}
