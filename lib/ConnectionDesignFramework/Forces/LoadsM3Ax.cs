using General.Core;

namespace ConnectionDesignFramework.Forces.G
{
    /// <summary>
    /// A load table of a moment connection: axial force and moment M33 per load case.
    /// </summary>
    public interface ILoadsM3Ax : ISpreadSheetData
    {
        IStringColumn Description { get; }

        IQuantityColumn Axial { get; }

        IQuantityColumn M33 { get; }
    }
}
