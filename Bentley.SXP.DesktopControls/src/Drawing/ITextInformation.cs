using System.Windows;

namespace Bentley.LorneRia.DesktopControls.Drawing
{
    /// <summary>
    /// Finds the text of a rendered drawing under a point of the view.
    /// </summary>
    public interface ITextInformation
    {
        uint? TextIDAtPoint(Point wantedPoint, Point panDelta, double zoomFactor);
    }
}
