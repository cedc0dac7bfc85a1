/*
 * Draws a pressure acting over a polygon whose vertices carry the pressure value in W. Each vertex
 * gets a force arrow, scaled from W, whose tip touches the vertex. A second polygon joins the
 * arrow tails. Side quads link each polygon edge to the matching tail edge, forming a prism-like
 * volume. All of it is drawn under the pressure ID, and nothing is drawn when every W is zero.
 */
using System;
using Bentley.GeometryNET;
using General.Core.Drawing;
using General.Core;
using Bentley.Structural.Units;

namespace Bentley.LorneRia._3DRendering
{
    public class PressureDrawer : Services.IServiceProvider
    {
        #region Private members

        private static readonly Guid m_guid = new Guid("09A80BFF-B51A-48A6-A04F-8C75E3BCC265");

        private readonly IDrawingCore m_gc;
        private readonly ForceDrawer  m_force;
        private readonly double       m_modelFactor;
        /// <summary>
        /// The maximum pressure passed to ScaledLoad to size the arrows.
        /// </summary>
        private readonly double       m_maxLoad;

        #endregion

        #region Constructors

        public PressureDrawer(IDrawingCore gc, ForceDrawer force, double modelFactor, double maxPressure)
        {
            m_gc          = gc;
            m_force       = force;
            m_modelFactor = modelFactor;
            m_maxLoad     = maxPressure;
        }

        #endregion

        #region IServiceProvider Members

        public void Run(PressureData pressure)
        {
            var color = RGBAColor.FromRGB(pressure.Color);
            var points = pressure.Points;

            var polygon = new DPoint3d[points.Count];
            var hasForce = false;

            for (var i = 0; i < points.Count; ++i)
            {
                polygon[i] = new DPoint3d(points[i].X, points[i].Y, points[i].Z);
                // Any vertex with a nonzero W is enough to draw the whole pressure.
                hasForce = hasForce || points[i].W != 0;
            }

            if (!hasForce)
                return;

            var lengths = new double[points.Count];
            for (var i = 0; i < points.Count; ++i)
            {
                // The arrow length at each vertex comes from the model factor, the maximum
                // pressure and that vertex's W.
                lengths[i] = ScaledLoad.GetScaleFactor(m_modelFactor, m_maxLoad, points[i].W);
            }

            var offPolygon = new DPoint3d[points.Count];
            for (var i = 0; i < points.Count; ++i)
            {
                // The force arrow's tail lies at -Direction * length from its tip, so this point
                // marks where the arrow at vertex i ends.
                offPolygon[i] = polygon[i] - pressure.Direction * lengths[i];
            }

            // Arrows and labels are drawn with this material. The shapes below reset it, passing
            // pressure.Color as the second argument.
            m_gc.SetMaterial(color, color, 3, LineStyles.Solid);
            m_gc.BeginID(pressure.ID);
            {
                for (var i = 0; i < points.Count; ++i)
                {
                    m_gc.PushMatrix();
                    {
                        // Translating to the vertex puts the arrow tip on it, because ForceDrawer
                        // draws the tip at the origin.
                        m_gc.Translate(polygon[i]);
                        m_force.Draw(
                            m_gc, 
                            pressure.Direction, 
                            lengths[i], 
                            pressure.IncludeLabel ? pressure.Points[i].W.FromDataType(DataType.Pressure).ToSmartString() : null);
                    }
                    m_gc.PopMatrix();
                }

                m_gc.SetMaterial(color, pressure.Color, 3, LineStyles.Solid);
                m_gc.DrawComplexShape(offPolygon);

                for (var i = 0; i < points.Count; ++i)
                {
                    // The last edge wraps back to vertex 0. With 4 points, i = 3 gives j = 0.
                    var j = (i == points.Count - 1) ? 0 : i + 1;
                    // Each side face is a quad with no holes, passed as an empty hole array.
                    m_gc.DrawComplexShape(new[] { polygon[i], polygon[j], offPolygon[j], offPolygon[i] }, new DPoint3d[0][]);
                }
            }
            m_gc.EndID();
        }

        public string Name => "Pressure drawer service provider";

        public Guid Guid => m_guid;

        public Type TargetType => typeof(PressureData);

        #endregion
    }
}
