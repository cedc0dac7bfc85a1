using General.Core;

namespace ConnectionDesignFramework.Forces.G
{
    /// <summary>
    /// A load table of a column base: the column's axial force, shears V2 and V3 and moments M22 and M33 per load case.
    /// </summary>
    public interface ILoadsAxV2V3M2M3 : ISpreadSheetData
    {
        IStringColumn Description { get; }

        IQuantityColumn ColAxial { get; }

        IQuantityColumn ColV2 { get; }

        IQuantityColumn ColV3 { get; }

        IQuantityColumn ColM22 { get; }

        IQuantityColumn ColM33 { get; }
    }
}
