using General.Core;

namespace ConnectionDesignFramework.Forces.G
{
    /// <summary>
    /// A load table of a moment connection with stiffeners: the beam's axial force and moment, the left beam's, and the
    /// column's axial force and shear per load case.
    /// </summary>
    public interface ILoadsStiffenerM : ISpreadSheetData
    {
        IStringColumn Description { get; }

        IQuantityColumn Axial { get; }

        IQuantityColumn M33 { get; }

        IQuantityColumn LeftBeamAxial { get; }

        IQuantityColumn LeftBeamM3 { get; }

        IQuantityColumn ColAxial { get; }

        IQuantityColumn ColV2 { get; }
    }
}
