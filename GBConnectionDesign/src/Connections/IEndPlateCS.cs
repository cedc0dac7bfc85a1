using Bentley.Structural.Units;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Framework;

namespace GBConnectionDesign.Connections
{
    /// <summary>
    /// End plate to Beam connection plus column web stiffener.
    /// </summary>
    public interface IEndPlateCS : IConnection
    {
        /// <summary>
        /// Gets the design forces and moments.
        /// </summary>
        LoadsM3M2Ax Loads { get; }

        #region Configuration

        #region Column

        /// <summary>
        /// Gets or sets whether the column is stiffened.
        /// </summary>
        bool Stiffened { get; set; }

        /// <summary>
        /// Gets or sets the column section.
        /// </summary>
        string ColumnSection { get; set; }

        /// <summary>
        /// Gets or sets the column material.
        /// </summary>
        string ColumnMaterial { get; set; }

        /// <summary>
        /// Gets or sets the plate thickness.
        /// </summary>
        Quantity tp { get; set; }

        #endregion

        #region End Plate

        /// <summary>
        /// Gets or sets the end plate material.
        /// </summary>
        string EndPlateMaterial { get; set; }

        /// <summary>
        /// Gets or sets the welds for End plate.
        /// </summary>
        string EndPlateWeldsWeld { get; set; }

        /// <summary>
        /// Gets or sets the welds for End plate.
        /// </summary>
        Quantity EndPlateWeldsWeldSize { get; set; }

        /// <summary>
        /// Gets or sets the end plate bolts.
        /// </summary>
        string Bolt { get; set; }

        /// <summary>
        /// Gets or sets the number of columns for End Plate (optimized).
        /// </summary>
        int Ncol { get; set; }

        /// <summary>
        /// Gets or sets the number of bolts for End Plate (optimized).
        /// </summary>
        int Nbolts { get; set; }

        /// <summary>
        /// Gets or sets the spacing H for bolts in End Plate (optimized).
        /// </summary>
        Quantity SpaH { get; set; }

        /// <summary>
        /// Gets or sets the Lev for End Plate (optimized).
        /// </summary>
        Quantity Lev { get; set; }

        /// <summary>
        /// Gets or sets the Leh for End Plate (optimized).
        /// </summary>
        Quantity Leh { get; set; }

        /// <summary>
        /// Gets or sets the distance between End plate and column front face.
        /// </summary>
        Quantity DistanceToColumn { get; set; }

        /// <summary>
        /// Gets or sets the end plate bolts type.
        /// </summary>
        HoleTypes EndPlateBoltHT { get; set; }

        /// <summary>
        /// Gets or sets the vertical slot direction.
        /// </summary>
        SlotDirection EndPlateBoltVertSlot { get; set; }
        #endregion

        #endregion
    }
}
