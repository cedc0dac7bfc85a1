using General.Core;

namespace ConnectionDesignFramework.Forces.G
{
    /// <summary>
    /// The anchors of a base plate: each row one anchor's X and Y from the plate centre.
    /// </summary>
    public interface IheBPAnchorGeometry : ISpreadSheetData
    {
        IQuantityColumn X { get; }

        IQuantityColumn Y { get; }
    }
}
