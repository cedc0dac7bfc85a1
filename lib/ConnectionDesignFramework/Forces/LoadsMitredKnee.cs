using General.Core;

namespace ConnectionDesignFramework.Forces.G
{
    /// <summary>
    /// A load table of a mitred knee: axial force, shear V2 and moment M33 per load case.
    /// </summary>
    public interface ILoadsMitredKnee : ISpreadSheetData
    {
        IStringColumn Description { get; }

        IQuantityColumn Axial { get; }

        IQuantityColumn V2 { get; }

        IQuantityColumn M33 { get; }
    }
}
