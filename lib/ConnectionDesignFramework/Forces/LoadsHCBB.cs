using General.Core;

namespace ConnectionDesignFramework.Forces.G
{
    /// <summary>
    /// A load table of a horizontal gusset: the right beam's shear, axial force and moment, the left beam's, the
    /// column's axial force and shear, and the four braces' axial forces per load case.
    /// </summary>
    public interface ILoadsHCBB : ISpreadSheetData
    {
        IStringColumn Description { get; }

        IQuantityColumn V2 { get; }

        IQuantityColumn Axial { get; }

        IQuantityColumn M33 { get; }

        IQuantityColumn LeftBeamV2 { get; }

        IQuantityColumn LeftBeamAxial { get; }

        IQuantityColumn LeftBeamM3 { get; }

        IQuantityColumn ColAxial { get; }

        IQuantityColumn ColV2 { get; }

        IQuantityColumn Brace1Axial { get; }

        IQuantityColumn Brace2Axial { get; }

        IQuantityColumn Brace3Axial { get; }

        IQuantityColumn Brace4Axial { get; }
    }
}
