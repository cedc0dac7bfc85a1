using General.Core;

namespace ConnectionDesignFramework.Forces.G
{
    /// <summary>
    /// A load table of a truss gusset: the chord's axial force and shear and the two braces' axial forces per load
    /// case.
    /// </summary>
    public interface ILoadsTGB : ISpreadSheetData
    {
        IStringColumn Description { get; }

        IQuantityColumn Axial { get; }

        IQuantityColumn V2 { get; }

        IQuantityColumn Brace1Axial { get; }

        IQuantityColumn Brace2Axial { get; }
    }
}
