using General.Core;

namespace ConnectionDesignFramework.Forces.G
{
    /// <summary>
    /// A load table of a chevron gusset: the beam's shear, axial force and moment and the four braces' axial forces per
    /// load case.
    /// </summary>
    public interface ILoadsCVR : ISpreadSheetData
    {
        IStringColumn Description { get; }

        IQuantityColumn V2 { get; }

        IQuantityColumn Axial { get; }

        IQuantityColumn M33 { get; }

        IQuantityColumn Brace1Axial { get; }

        IQuantityColumn Brace2Axial { get; }

        IQuantityColumn Brace3Axial { get; }

        IQuantityColumn Brace4Axial { get; }
    }
}
