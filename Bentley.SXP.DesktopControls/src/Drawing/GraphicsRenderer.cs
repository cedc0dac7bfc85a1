/*
 * Owns one DXFGraphicsDrawer, exposed through DxfGraphicsDrawer for callers to fill, and can save
 * what it holds as a bitmap file. Saving replays the drawer's commands into a new graphics
 * library. That library has a white background, an empty inactive-layer list, and the drawer's
 * font size correction as its scale factor. Dispose does nothing.
 */
using General.Core.Drawing;
using Bentley.LorneRia.DesktopControls.Dxf;
using System;
using System.Windows.Media;

namespace Bentley.LorneRia.DesktopControls.Drawing
{
    public class GraphicsRenderer : IGraphicsRenderer, IDisposable
    {
        private readonly DXFGraphicsDrawer mGraphicsDrawer;

        public GraphicsRenderer()
        {
            mGraphicsDrawer = new DXFGraphicsDrawer();
         }
        public void SaveBitmapToFile(int pixelWidth, int pixelHeight, string fileName)
        {
            DXFDrawer drawer = mGraphicsDrawer.DxfDrawer; 
            GfxLibrary gfxLibrary = new GfxLibrary();
            gfxLibrary.BackgroundColor( RGBAColor.White );
            // Uses the drawer's font size correction as the scale factor for the whole bitmap.
            gfxLibrary.ScaleFactor = drawer.CorrectionFontSizeFactor;
 
            foreach (var command in drawer.Commands)
            {
                DXFGraphicalCommandDrawer dxfGraphicalCommandDrawer = new DXFGraphicalCommandDrawer(command, new string[] {}, gfxLibrary, drawer.GraphQadrant);
                dxfGraphicalCommandDrawer.Draw();
            }

            gfxLibrary.SaveBitmapToFile(fileName, pixelWidth, pixelHeight);
        }

        public IDXFGraphicsDrawer DxfGraphicsDrawer
        {
            get { return mGraphicsDrawer; }
        }

        public void Dispose()
        {
        }
    }
}
