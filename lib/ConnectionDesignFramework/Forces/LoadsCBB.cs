using General.Core;

namespace ConnectionDesignFramework.Forces.G
{
    /// <summary>
    /// A load table of a column-beam-braces gusset per load case: the beam's axial force, shear V2
    /// and moment M33, the left beam's axial force, shear and moment, the column's axial force and
    /// shear, and the axial force of each of the four braces.
    /// </summary>
    public interface ILoadsCBB : ISpreadSheetData
    {
        IStringColumn Description { get; }

        IQuantityColumn Axial { get; }

        IQuantityColumn V2 { get; }

        IQuantityColumn M33 { get; }

        IQuantityColumn LeftBeamAxial { get; }

        IQuantityColumn LeftBeamV2 { get; }

        IQuantityColumn LeftBeamM3 { get; }

        IQuantityColumn ColAxial { get; }

        IQuantityColumn ColV2 { get; }

        IQuantityColumn Brace1Axial { get; }

        IQuantityColumn Brace2Axial { get; }

        IQuantityColumn Brace3Axial { get; }

        IQuantityColumn Brace4Axial { get; }
    }
}
