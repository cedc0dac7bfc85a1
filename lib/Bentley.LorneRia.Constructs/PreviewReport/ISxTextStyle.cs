using System.Drawing;

namespace Bentley.LorneRia.Constructs.PreviewReport
{
    /// <summary>
    /// A text style of a report.
    /// </summary>
    public interface ISxTextStyle
    {
        Font Font { get; }

        Color BackColor { get; }

        Color ForeColor { get; }
    }
}
