using Bentley.Structural.Units;
using General.Core;

namespace ConnectionDesignFramework.Forces.G
{
    /// <summary>
    /// A load table of axial force, shear V2 and moment M33 per load case, column by column, as
    /// the editors show it; its rows are those of the sheet.
    /// </summary>
    public interface ILoadsV2M3Ax : ISpreadSheetData
    {
        IStringColumn Description { get; }

        IQuantityColumn Axial { get; }

        IQuantityColumn V2 { get; }

        IQuantityColumn M33 { get; }
    }

    /// <summary>
    /// One load case of that table; the attributes give the kind of each value when the table is
    /// stored and read back.
    /// </summary>
    public interface ILoadsV2M3AxRecord
    {
        string Description { get; set; }

        [QuantitySpecifications(DataType.Force)]
        Quantity Axial { get; set; }

        [QuantitySpecifications(DataType.Force)]
        Quantity V2 { get; set; }

        [QuantitySpecifications(DataType.Moment)]
        Quantity M33 { get; set; }
    }
}
