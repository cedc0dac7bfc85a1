/*
 * Draws a LineData polyline through its points, with line.Color as both material colours, the pen
 * size truncated to an integer and the line's style.
 */
using Bentley.GeometryNET;
using General.Core.Drawing;
using General.Core;
using Bentley.LorneRia.Services;
using System;

namespace Bentley.LorneRia._3DRendering
{
    public class LineDrawer : Services.IServiceProvider
    {
        private readonly IDrawingCore m_gc;
        private static readonly Guid m_guid = new Guid("4A0E9327-C564-453C-879B-E9C2D5DEE3AC");

        public LineDrawer(IDrawingCore gc)
        {
            m_gc = gc;
        }

        public void Run(LineData line)
        {
            m_gc.SetMaterial(line.Color, line.Color, (int)line.PenSize, line.LineStyle);
            m_gc.DrawLines(line.Points);
        }

        public string Name => "Wireframe line drawer service provider";
        public Guid Guid => m_guid;
        public Type TargetType => typeof(LineData);
    }
}
