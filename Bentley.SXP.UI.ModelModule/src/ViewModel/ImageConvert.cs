using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace Bentley.LorneRia.Services.UI.ViewModel
{
    /// <summary>
    /// Lays a drawing over a bitmap as one image of the bitmap's size.
    /// </summary>
    public class ImageConvert
    {
        public ImageSource ToImageDrawing(BitmapSource bitmap, DrawingGroup drawingGroup)
        {
            var group = new DrawingGroup();
            group.Children.Add(new ImageDrawing(bitmap, new Rect(0, 0, bitmap.Width, bitmap.Height)));
            group.Children.Add(drawingGroup);
            return new DrawingImage(group);
        }
    }
}
