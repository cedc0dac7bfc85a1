/*
 * Declares the inputs of an IS 800 flange cover-plate column splice as properties for callers to
 * read and set. As an interface it holds no logic, so defaults and any checking of values lie with
 * the implementing connection. Options shared by both sides come first, then the columns and the
 * flange plates, where most Top properties have a Bot counterpart.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Forces.G;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;

namespace ISConnectionDesign.Connections
{
    /// <summary>
    /// The flange cover-plate column splice to IS 800: its loads and design options, the top and bottom
    /// columns, and the top and bottom flange plates with their bolts.
    /// </summary>
    public interface IFlangeCoverPlateCS : IConnection
    {
        /// <summary>
        /// Get-only, unlike every other member here, so the loads object itself cannot be replaced
        /// through this interface.
        /// </summary>
        ILoadsCM3M2Ax Loads { get; }

        bool ShearPlanePassesThroughBoltThreads { get; set; }

        bool BoltsBearingStrengthReductionForNonStandardHoles { get; set; }

        bool ShearedEdges { get; set; }

        bool IsCorrosionExposed { get; set; }

        bool ConsiderSlipResistanceAtBeam { get; set; }

        /// <summary>
        /// Resolves to ISConnectionDesign.SlipResistanceLimitState through the enclosing namespace,
        /// with no using needed; its values are Serviceability (0) and Strength (1).
        /// </summary>
        SlipResistanceLimitState SlipLimitState { get; set; }

        /// <summary>
        /// A bare double, unlike the Quantity dimensions, so no unit travels with it.
        /// </summary>
        double FrictionCoefficient { get; set; }

        bool BeamFlangesCarryWholeMoment { get; set; }

        Quantity Setback { get; set; }

        string TopColumnSection { get; set; }

        string TopColumnPlateMaterial { get; set; }

        BuiltUpIFlangePosition TopColumnFlangePosition { get; set; }

        string BotColumnSection { get; set; }

        string BotColumnPlateMaterial { get; set; }

        BuiltUpIFlangePosition BottomColumnFlangePosition { get; set; }

        bool HasDoublePlate { get; set; }

        string TopFPlateMaterial { get; set; }

        Quantity Tp { get; set; }

        string TopFPlateBoltsBolt { get; set; }

        HoleTypes TopColumnPlateBoltsBoltHT { get; set; }

        SlotDirection TopColumnPlateBoltsBoltVertSlot { get; set; }

        Quantity TopFPlateL { get; set; }

        Quantity BotFPlateL { get; set; }

        /// <summary>
        /// B has no Top or Bot prefix, unlike the plate lengths beside it.
        /// </summary>
        Quantity B { get; set; }

        ConnectionTypes TopFPlateBoltsBolted { get; set; }

        /// <summary>
        /// Declared as int, so the type alone does not exclude zero or negative row counts.
        /// </summary>
        int TopFPlateBoltsNrow { get; set; }

        Quantity TopFPlateBoltsSpaH { get; set; }

        Quantity TopFPlateBoltsSpaV { get; set; }

        Quantity TopFPlateLev { get; set; }

        Quantity TopFPlateLeh { get; set; }

        Quantity Topef { get; set; }

        HoleTypes TopFPlateBoltsBoltHT { get; set; }

        SlotDirection TopFPlateBoltsBoltVertSlot { get; set; }

        ConnectionTypes BotFPlateBoltsBolted { get; set; }

        int BotFPlateBoltsNrow { get; set; }

        Quantity BotFPlateBoltsSpaH { get; set; }

        Quantity BotFPlateBoltsSpaV { get; set; }

        Quantity BotFPlateLev { get; set; }

        Quantity BotFPlateLeh { get; set; }

        Quantity Botef { get; set; }

        HoleTypes BotColumnPlateBoltsBoltHT { get; set; }

        SlotDirection BotColumnPlateBoltsBoltVertSlot { get; set; }
    }
}
