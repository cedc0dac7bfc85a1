namespace Bentley.LorneRia.DesktopControls.Worksheet.Drawing
{
    /// <summary>
    /// Selected cells (a rectangle, or several sections): which cells it holds.
    /// </summary>
    interface IBlock
    {
        bool Contains(int x, int y);

        bool ContainsVertically(int y);

        bool ContainsHorizontally(int x);

        int PointCount { get; }
    }
}
