/*
 * Declares an end plate column splice as a get-only Loads object plus settable members for the
 * column, the plate, its weld and its bolt group. The bolt layout is described by a four-sides
 * flag, three int counts and Quantity spacings and edge distances.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Forces.G;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;

namespace CSAConnectionDesign.Connections
{
    /// <summary>
    /// The bolted end-plate column splice to CSA S16: its loads, the columns, the end plate, its welds
    /// and its bolts.
    /// </summary>
    public interface IEndPlateCS : IConnection
    {
        /// <summary>
        /// Typed ILoadsCAx and get-only, so the loads object cannot be swapped through this
        /// interface.
        /// </summary>
        ILoadsCAx Loads { get; }

        bool SnugTightBolts { get; set; }

        bool ShearedEdges { get; set; }

        string ColumnSection { get; set; }

        string ColumnMaterial { get; set; }

        Quantity tp { get; set; }

        string EndPlateMaterial { get; set; }

        string EndPlateWeldsWeld { get; set; }

        Quantity EndPlateWeldsWeldSize { get; set; }

        bool BoltsOnFourSides { get; set; }

        string Bolt { get; set; }

        /// <summary>
        /// Ncol, Nrow and Nbolts are independent ints; nothing in this interface ties Nbolts to the
        /// other two.
        /// </summary>
        int Ncol { get; set; }

        int Nrow { get; set; }

        int Nbolts { get; set; }

        Quantity SpaH { get; set; }

        Quantity Lev { get; set; }

        Quantity Leh { get; set; }

        Quantity DistanceToColumn { get; set; }

        HoleTypes EndPlateBoltHT { get; set; }

        SlotDirection EndPlateBoltVertSlot { get; set; }
    }
}
