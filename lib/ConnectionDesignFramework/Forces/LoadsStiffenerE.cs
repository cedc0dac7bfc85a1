using General.Core;

namespace ConnectionDesignFramework.Forces.G
{
    /// <summary>
    /// A load table of a beam-to-column moment connection per load case: the beam's axial force,
    /// shear V2 and moment M33, the opposite (left) beam's axial force and moment, and the
    /// column's axial force and shear.
    /// </summary>
    public interface ILoadsStiffenerE : ISpreadSheetData
    {
        IStringColumn Description { get; }

        IQuantityColumn Axial { get; }

        IQuantityColumn V2 { get; }

        IQuantityColumn M33 { get; }

        IQuantityColumn LeftBeamAxial { get; }

        IQuantityColumn LeftBeamM3 { get; }

        IQuantityColumn ColAxial { get; }

        IQuantityColumn ColV2 { get; }
    }
}
