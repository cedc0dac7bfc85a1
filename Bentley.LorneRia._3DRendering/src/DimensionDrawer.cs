/*
 * Draws a dimension between two points. Two ticks run along the local Y axis of the line's
 * OrthogonalAxis, a dimension line joins them further out, short cross marks in the local Z
 * direction sit on that line, and the measured distance is placed as text along it. All sizes are
 * multiples of the scale given at construction.
 */
using Bentley.GeometryNET;
using General.Core.Drawing;
using General.Core;
using Bentley.LorneRia.Services;
using Bentley.LorneRia.Services.Geometry;
using Bentley.Structural.Geometry;
using System;

namespace Bentley.LorneRia._3DRendering
{
    public class DimensionDrawer : Services.IServiceProvider
    {
        private static readonly Guid m_guid = new Guid("721BBFD1-A2FA-49A1-A2D9-2E8F513684D7");
        private readonly IDrawingCore m_gc;
        private readonly double m_scale;

        public DimensionDrawer(IDrawingCore gc, double scale)
        {
            m_gc = gc;
            m_scale = scale;
        }

        public void Run(DimensionData dimension)
        {
            m_gc.SetMaterial(dimension.Color, dimension.Color, (int)dimension.PenSize, 0);
            // The distance is measured in model units and then converted as a Distance for
            // display.
            var distance = dimension.StartPoint.Distance(dimension.EndPoint).FromDataType(DataType.Distance);
            var al = OrthogonalAxis.FromLine(dimension.StartPoint, dimension.EndPoint);
            var direction = al.UnitY;
            var normal = al.UnitZ;

            // For example, with scale 2 each tick runs from 0.2 to 2.2 along the direction, and
            // the dimension line is placed at (0.2 + 2) * 0.7 = 1.54.
            var dimensionSize = 1 * m_scale;
            var offsetSize = 0.1 * m_scale;

            DrawOrthogonalDimensionline(dimension.StartPoint, direction, dimensionSize, offsetSize);
            DrawOrthogonalDimensionline(dimension.EndPoint, direction, dimensionSize, offsetSize);

            var startOfText = dimension.StartPoint + ((offsetSize + dimensionSize) * 0.7) * direction;
            var endOfText = dimension.EndPoint + ((offsetSize + dimensionSize) * 0.7) * direction;

            // PushAttrib and PopAttrib limit the doubled pen width to the two cross marks, so the
            // dimension line and text go back to the base pen.
            m_gc.PushAttrib();
            m_gc.SetMaterial(dimension.Color, dimension.Color, (int)dimension.PenSize * 2, 0);
            DrawOutOfPlaneDimensionline(startOfText, normal, dimensionSize);
            DrawOutOfPlaneDimensionline(endOfText, normal, dimensionSize);
            m_gc.PopAttrib();

            m_gc.DrawLines(new[] { startOfText, endOfText });
            m_gc.DrawText(distance.ToSmartString(), startOfText, endOfText, HorizontalTextAlignment.Center, VerticalTextAlignment.Top);
        }

        /// <summary>
        /// Draws a segment centred on the point along the given direction, 0.6 * dimensionSize
        /// long.
        /// </summary>
        private void DrawOutOfPlaneDimensionline(DPoint3d point, DVector3d direction, double dimensionSize)
        {
            m_gc.DrawLines(new[] { point + (dimensionSize * 0.3) * direction, point - (dimensionSize * 0.3) * direction });
        }

        /// <summary>
        /// The tick starts offsetSize away from the point, leaving a gap between the measured point
        /// and the tick.
        /// </summary>
        private void DrawOrthogonalDimensionline(DPoint3d point, DVector3d direction, double dimensionSize, double offsetSize)
        {
            m_gc.DrawLines(new[] { point + (offsetSize) * direction, point + (offsetSize + dimensionSize) * direction });
        }

        public string Name => "Dimension drawer service provider";
        public Guid Guid => m_guid;
        public Type TargetType => typeof(DimensionData);
    }
}
