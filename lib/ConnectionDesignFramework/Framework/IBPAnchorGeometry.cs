using General.Core;

namespace ConnectionDesignFramework.Framework
{
    /// <summary>
    /// A base plate's table of anchors placed by hand: the X and Y coordinates of each anchor,
    /// measured from the column's centre.
    /// </summary>
    public interface IBPAnchorGeometry : ISpreadSheetData
    {
        IQuantityColumn X { get; }

        IQuantityColumn Y { get; }
    }
}
