using General.Core;

namespace ConnectionDesignFramework.Forces.G
{
    /// <summary>
    /// A load table of a bolt group: the forces Px and Py in its plane and the moment Mz about its centre per load
    /// case.
    /// </summary>
    public interface IBoltGroupLoad : ISpreadSheetData
    {
        IStringColumn Description { get; }

        IQuantityColumn Px { get; }

        IQuantityColumn Py { get; }

        IQuantityColumn Mz { get; }
    }
}
