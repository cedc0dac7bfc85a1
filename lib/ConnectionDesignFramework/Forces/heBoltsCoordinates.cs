using General.Core;

namespace ConnectionDesignFramework.Forces.G
{
    /// <summary>
    /// The bolts of a bolt group: each row one bolt's X and Y from the group's origin.
    /// </summary>
    public interface IheBoltsCoordinates : ISpreadSheetData
    {
        IQuantityColumn X { get; }

        IQuantityColumn Y { get; }
    }
}
