using General.Core;

namespace ConnectionDesignFramework.Forces.G
{
    /// <summary>
    /// A load table of a beam splice: moments M33 and M22 and axial force per load case.
    /// </summary>
    public interface ILoadsM3M2Ax : ISpreadSheetData
    {
        IStringColumn Description { get; }

        IQuantityColumn M33 { get; }

        IQuantityColumn M22 { get; }

        IQuantityColumn Axial { get; }
    }
}
