using General.Core;

namespace ConnectionDesignFramework.Forces.G
{
    /// <summary>
    /// A load table of a column cap: the column's moment M33 and axial force per load case.
    /// </summary>
    public interface ILoadsCM3CAx : ISpreadSheetData
    {
        IStringColumn Description { get; }

        IQuantityColumn ColM33 { get; }

        IQuantityColumn ColAxial { get; }
    }
}
