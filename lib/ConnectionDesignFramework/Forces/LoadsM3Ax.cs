using General.Core;

namespace ConnectionDesignFramework.Forces.G
{
    /// <summary>
    /// A load table of a beam end: moment M33 and axial force per load case.
    /// </summary>
    public interface ILoadsM3Ax : ISpreadSheetData
    {
        IStringColumn Description { get; }

        IQuantityColumn M33 { get; }

        IQuantityColumn Axial { get; }
    }
}
