/*
 * Declares the flange-plate column splice as properties only. It has a get-only loads object plus
 * settable inputs for the top and bottom columns, the plate size and the top and bottom flange
 * plate connections. The top and bottom sides mostly repeat the same members under Top and Bot
 * prefixes. Only the top side declares a bolt name and a weld name.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Forces.G;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// The column splice with flange plates to AISC 360: its loads and the inputs its editor
    /// (CSFPlatesCS_VM) reads and writes.
    /// </summary>
    public interface ICSFPlatesCS : IConnection
    {
        /// <summary>
        /// Get-only; loads are read and changed through the returned ILoadsM3M2Ax object.
        /// </summary>
        ILoadsM3M2Ax Loads { get; }

        AISCDesignCode DesignCode { get; set; }

        bool IsCorrosionExposed { get; set; }

        bool HoleDef { get; set; }

        bool ShearedEdges { get; set; }

        string TopColumnSection { get; set; }

        string TopColumnPlateMaterial { get; set; }

        BuiltUpIFlangePosition TopColumnFlangePosition { get; set; }

        string BotColumnSection { get; set; }

        string BotColumnPlateMaterial { get; set; }

        BuiltUpIFlangePosition BottomColumnFlangePosition { get; set; }

        bool HasDoublePlate { get; set; }

        /// <summary>
        /// B and Tp carry no Top or Bot prefix, so one width and one thickness are declared for the
        /// plates of both sides.
        /// </summary>
        Quantity B { get; set; }

        Quantity Tp { get; set; }

        string TopFPlateMaterial { get; set; }

        string TopFPlateBoltsBolt { get; set; }

        HoleTypes TopColumnPlateBoltsBoltHT { get; set; }

        SlotDirection TopColumnPlateBoltsBoltVertSlot { get; set; }

        string TopFPlateWeldsWeld { get; set; }

        Quantity WeldSetBack { get; set; }

        /// <summary>
        /// A ConnectionTypes value per side, declared apart from the bolt pattern and weld members,
        /// which stay settable whichever connection type holds.
        /// </summary>
        ConnectionTypes TopFPlateBoltsBolted { get; set; }

        /// <summary>
        /// Each side's bolt pattern is ncol and nrow as ints, then spacings and edge distances as
        /// Quantity values.
        /// </summary>
        int TopFPlateBoltsNCol { get; set; }

        int TopFPlateBoltsNrow { get; set; }

        Quantity TopFPlateBoltsSpaH { get; set; }

        Quantity TopFPlateBoltsSpaV { get; set; }

        Quantity TopFPlateLev { get; set; }

        Quantity TopFPlateLeh { get; set; }

        Quantity Topef { get; set; }

        HoleTypes TopFPlateBoltsBoltHT { get; set; }

        SlotDirection TopFPlateBoltsBoltVertSlot { get; set; }

        int TopFPlateWeldD { get; set; }

        /// <summary>
        /// The weld arrangement is a FilletArrangeType per side, mirrored by BotFPlateWeldsArrangef
        /// below, and the weld D is an int.
        /// </summary>
        FilletArrangeType TopFPlateWeldsArrangef { get; set; }

        Quantity TopFPlateL { get; set; }

        ConnectionTypes BotFPlateBoltsBolted { get; set; }

        int BotFPlateBoltsNCol { get; set; }

        int BotFPlateBoltsNrow { get; set; }

        Quantity BotFPlateBoltsSpaH { get; set; }

        Quantity BotFPlateBoltsSpaV { get; set; }

        Quantity BotFPlateLev { get; set; }

        Quantity BotFPlateLeh { get; set; }

        Quantity Botef { get; set; }

        /// <summary>
        /// The bottom column plate's hole type and slot direction are declared apart from the
        /// bottom flange plate's bolt pattern.
        /// </summary>
        HoleTypes BotColumnPlateBoltsBoltHT { get; set; }

        SlotDirection BotColumnPlateBoltsBoltVertSlot { get; set; }

        int BotFPlateWeldD { get; set; }

        FilletArrangeType BotFPlateWeldsArrangef { get; set; }

        Quantity BotFPlateL { get; set; }
    }
}
