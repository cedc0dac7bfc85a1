// Stand-in for the desktop program's WPF renderer (the graphics core behind the model view): it keeps
// the view (size, pan, rotation, zoom, perspective, colours), records the drawers' calls as
// DrawingRecorder does and hands back a bitmap of the view's size in its background colour. It draws
// no model and keeps nothing to pick from.
using System.Collections.Generic;
using System.Windows.Media;
using System.Windows.Media.Imaging;

using Bentley.GeometryNET;
using General.Core.Drawing;

namespace Bentley.Staad.GraphicsCore
{
    public class GraphicsCoreWPF : DrawingRecorder
    {
        public GraphicsCoreWPF(bool antialiased)
        {
            Antialiased = antialiased;
        }

        public bool Antialiased { get; }

        /// <summary>The device context's size in pixels; zero until the view is measured.</summary>
        public DPoint2d DCSize { get; set; }

        /// <summary>The view's shift from the device context's centre, in pixels.</summary>
        public DVector2d PanDelta { get; set; }

        public DMatrix3d ViewMatrix { get; set; } = DMatrix3d.Identity;

        /// <summary>Model units per pixel: a smaller zoom shows the model larger.</summary>
        public double Zoom { get; set; } = 1;

        public double Perspective { get; set; } = 1;

        public bool Outlined { get; set; }

        public double FontSizeFactor { get; set; } = 1;

        public RGBAColor Background { get; set; } = RGBAColor.White;

        /// <summary>The colours the result meshes are painted with, lowest value first.</summary>
        public IReadOnlyList<RGBAColor> MeshColors { get; } = new[] { RGBAColor.Blue, RGBAColor.Aqua, RGBAColor.Lime, RGBAColor.Yellow, RGBAColor.Red };

        /// <summary>
        /// The point on the device context: the model point turned by the view matrix, divided by the
        /// zoom, with y down, about the centre moved by the pan (a parallel view: perspective is not applied).
        /// </summary>
        public DPoint2d ModelToScreen(DPoint3d point)
        {
            var view = ViewMatrix * point;
            return DPoint2d.FromXY(DCSize.X / 2 + PanDelta.X + view.X / Zoom, DCSize.Y / 2 + PanDelta.Y - view.Y / Zoom);
        }

        /// <summary>Starts a new drawing: the recorded calls are dropped.</summary>
        public void ResetView()
        {
            Calls.Clear();
        }

        public BitmapSource CreateImageSource()
        {
            int width = (int)DCSize.X;
            int height = (int)DCSize.Y;
            var pixels = new byte[width * height * 4];
            for (int i = 0; i < pixels.Length; i += 4)
            {
                pixels[i] = Background.blue;
                pixels[i + 1] = Background.green;
                pixels[i + 2] = Background.red;
                pixels[i + 3] = Background.alpha;
            }
            return BitmapSource.Create(width, height, 96, 96, PixelFormats.Bgra32, null, pixels, width * 4);
        }

        /// <summary>The drawn elements under a point of the device context: none, nothing is drawn.</summary>
        public IReadOnlyList<object> LocateElements(DPoint2d point)
        {
            return new object[0];
        }
    }
}
