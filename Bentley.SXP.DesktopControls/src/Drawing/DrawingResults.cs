using System.Windows.Media;

namespace Bentley.LorneRia.DesktopControls.Drawing
{
    /// <summary>
    /// A rendered drawing: the image and what finds its texts under a point.
    /// </summary>
    public class DrawingResults
    {
        public DrawingResults(ImageSource image, ITextInformation textInformation)
        {
            Image = image;
            TextInformation = textInformation;
        }

        public ImageSource Image { get; private set; }

        public ITextInformation TextInformation { get; private set; }
    }
}
