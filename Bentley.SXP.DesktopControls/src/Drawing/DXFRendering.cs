/*
 * Replays the drawing commands of an IDXFRender into different outputs: drawing results for a
 * canvas, an ImageSource, a BitmapSource, a bitmap file, or a DXF file. The inactive layer IDs,
 * the text-boundary flag and the printing mode are captured once and used by every output. Each
 * method builds its own graphics library or DXF writer and sets its options. It then lets a
 * per-command drawer draw each command into it, passing the inactive layers and the render's
 * quadrant, and finally asks for the output. Calls therefore share no drawing state.
 */
using General.Core.Drawing;
using Bentley.LorneRia.DesktopControls.Dxf;
using MathExtensions.XYZ;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Linq;

namespace Bentley.LorneRia.DesktopControls.Drawing
{
    public class DXFRendering
    {
        readonly IDXFRender m_DXFRender;
        /// <summary>
        /// IDs of the layers to leave out, converted once from the ILayer objects.
        /// </summary>
        readonly string[] m_InActiveLayers;
        readonly bool m_ShowTextBoundaries;
        readonly bool m_PrintingMode;

        public DXFRendering(IDXFRender DXFRender, ILayer[] inActiveLayers, bool showTextBoundaries, bool printingMode)
        {
            m_DXFRender = DXFRender;
            // The conversion walks the array, so a null inActiveLayers throws here.
            m_InActiveLayers = DrawingTools.LayerIDsToArray(inActiveLayers);
            m_ShowTextBoundaries = showTextBoundaries;
            m_PrintingMode = printingMode;
        }

        public DrawingResults Render(double width, double height, double canvasZoom, double textZoom, RGBAColor backGroundColor)
        {
            // A fresh library per call keeps shapes from an earlier render out of this one.
            var gfxLibrary = new GfxLibrary();
            gfxLibrary.ShowTextBoundaries = m_ShowTextBoundaries;
           
            gfxLibrary.BackgroundColor( backGroundColor );
            gfxLibrary.PrintingMode = m_PrintingMode;
            gfxLibrary.TextZoomFactor = textZoom;
           
            foreach (var command in m_DXFRender.Commands)
            {
                DXFGraphicalCommandDrawer dxfGraphicalCommandDrawer = new DXFGraphicalCommandDrawer(command, m_InActiveLayers, gfxLibrary, m_DXFRender.GraphQadrant) ;
                dxfGraphicalCommandDrawer.Draw();
            }

            // The canvas zoom is applied only when producing the final result, while the text zoom
            // was set on the library before any command was drawn.
            var drawResults = gfxLibrary.Draw(width, height, canvasZoom);

            return drawResults;
        }

        public void ExportToDXF(string fileName)
        {
            // Keeps every layer name not in the inactive list. Except also drops duplicate names,
            // because it has set semantics.
            var activeLayers = m_DXFRender.LayersToString.Except(m_InActiveLayers).ToArray();
            var drawer = new DXFFileFormatWriter(m_DXFRender.Limits, activeLayers);
            foreach (var command in m_DXFRender.Commands)
            {
                // The inactive layer IDs still go to each command drawer, even though the writer
                // was given only the active layers.
                DXFFileFormatCommadDrawer dxfCommandDrawer = new DXFFileFormatCommadDrawer(command, m_InActiveLayers, drawer, m_DXFRender.GraphQadrant);
                dxfCommandDrawer.Draw();

            }
            // The file is written only after all commands have been drawn into the writer.
            drawer.DXFfileSaveToFile(fileName);
        }


        public ImageSource  RenderToImageSource(double width, double height, double canvasZoom, double textZoom, xyz panning, RGBAColor backGroundColor)
        {
            var gfxLibrary = new GfxLibrary();
            gfxLibrary.ShowTextBoundaries = m_ShowTextBoundaries;
            gfxLibrary.BackgroundColor(backGroundColor);
            gfxLibrary.PrintingMode = m_PrintingMode;
            gfxLibrary.TextZoomFactor = textZoom;

            foreach (var command in m_DXFRender.Commands)
            {
                DXFGraphicalCommandDrawer dxfGraphicalCommandDrawer = new DXFGraphicalCommandDrawer(command, m_InActiveLayers, gfxLibrary, m_DXFRender.GraphQadrant);
                dxfGraphicalCommandDrawer.Draw();

            }

            return gfxLibrary.DrawToImageSource(width, height, canvasZoom, panning);

        }

        public BitmapSource RenderToBitmapSource(int width, int height, double canvasZoom, double textZoom, xyz panning, RGBAColor backGroundColor)
        {
            var gfxLibrary = new GfxLibrary();
            gfxLibrary.ShowTextBoundaries = m_ShowTextBoundaries;
            gfxLibrary.BackgroundColor(backGroundColor);
            gfxLibrary.PrintingMode = m_PrintingMode;
            gfxLibrary.TextZoomFactor = textZoom;

            foreach (var command in m_DXFRender.Commands)
            {
                DXFGraphicalCommandDrawer dxfGraphicalCommandDrawer = new DXFGraphicalCommandDrawer(command, m_InActiveLayers, gfxLibrary, m_DXFRender.GraphQadrant);
                dxfGraphicalCommandDrawer.Draw();

            }

            return gfxLibrary.DrawToBitmapSource( width, height, canvasZoom, panning);

        }
        /// <summary>
        /// The background is always white, and TextZoomFactor is not set, so the library's starting
        /// value applies to text.
        /// </summary>
        public void SaveAsBitmapFile(string fileName, int width, int height )
        {
            var gfxLibrary = new GfxLibrary();
            gfxLibrary.ShowTextBoundaries = m_ShowTextBoundaries;
            gfxLibrary.BackgroundColor( RGBAColor.White);
            gfxLibrary.PrintingMode = m_PrintingMode;

            foreach (var command in m_DXFRender.Commands)
            {
                DXFGraphicalCommandDrawer dxfGraphicalCommandDrawer = new DXFGraphicalCommandDrawer(command, m_InActiveLayers, gfxLibrary, m_DXFRender.GraphQadrant);
                dxfGraphicalCommandDrawer.Draw();

            }

            gfxLibrary.SaveBitmapToFile(  fileName, width, height );
        }

    }
}
