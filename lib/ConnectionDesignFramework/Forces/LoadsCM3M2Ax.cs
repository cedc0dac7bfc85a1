using General.Core;

namespace ConnectionDesignFramework.Forces.G
{
    /// <summary>
    /// A load table of a column splice: axial force and moments M33 and M22 per load case.
    /// </summary>
    public interface ILoadsCM3M2Ax : ISpreadSheetData
    {
        IStringColumn Description { get; }

        IQuantityColumn Axial { get; }

        IQuantityColumn M33 { get; }

        IQuantityColumn M22 { get; }
    }
}
