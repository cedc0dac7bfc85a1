using General.Core;

namespace ConnectionDesignFramework.Forces.G
{
    /// <summary>
    /// A load table of a braced column base: the column's axial force, shears V2 and V3, moments M22 and M33, and the
    /// two braces' axial forces per load case.
    /// </summary>
    public interface ILoadsCAxCV2CV3CM2CM3BrAx1BrAx2 : ISpreadSheetData
    {
        IStringColumn Description { get; }

        IQuantityColumn ColAxial { get; }

        IQuantityColumn ColV2 { get; }

        IQuantityColumn ColV3 { get; }

        IQuantityColumn ColM22 { get; }

        IQuantityColumn ColM33 { get; }

        IQuantityColumn Brace1Axial { get; }

        IQuantityColumn Brace2Axial { get; }
    }
}
