/*
 * Adds pick geometry for a pressure to a rectangular locator, using the same vertices, arrow
 * lengths and offset polygon as PressureDrawer. Each vertex gets its arrow's axis line, and the
 * tail polygon and side quads are added as polygons. All of it is tagged with the pressure ID.
 */
using Bentley.GeometryNET;
using General.Core.Drawing;
using General.Core;
using Bentley.Structural.Units;

namespace Bentley.LorneRia._3DRendering
{
    public class PressureSelectionDrawer
    {
        #region Private members

        private readonly IRectangularLocator  m_locator;
        private readonly ForceDrawer          m_force;
        private readonly double               m_modelFactor;
        /// <summary>
        /// Must equal the maximum pressure given to PressureDrawer, so the arrow lengths and pick
        /// shapes agree.
        /// </summary>
        private readonly double               m_maxLoad;

        #endregion

        #region Constructors

        public PressureSelectionDrawer(IRectangularLocator locator, ForceDrawer force, double modelFactor, double maxPressure)
        {
            m_locator     = locator;
            m_force       = force;
            m_modelFactor = modelFactor;
            m_maxLoad     = maxPressure;
        }

        #endregion

        #region PressureSelectionDrawer Members

        public void Draw(PressureData pressure)
        {
            var color = RGBAColor.FromRGB(pressure.Color);
            var points = pressure.Points;

            var polygon = new DPoint3d[points.Count];
            // There is no all-zero check here: pick geometry is added even when every W is zero,
            // which PressureDrawer skips.
            for (var i = 0; i < points.Count; ++i)
            {
                polygon[i] = new DPoint3d(points[i].X, points[i].Y, points[i].Z);
            }

            var lengths = new double[points.Count];
            for (var i = 0; i < points.Count; ++i)
            {
                lengths[i] = ScaledLoad.GetScaleFactor(m_modelFactor, m_maxLoad, points[i].W);
            }

            var offPolygon = new DPoint3d[points.Count];
            for (var i = 0; i < points.Count; ++i)
            {
                // This places the tail polygon exactly where PressureDrawer draws it.
                offPolygon[i] = polygon[i] - pressure.Direction * lengths[i];
            }

            m_locator.BeginID(pressure.ID);
            {
                for (var i = 0; i < points.Count; ++i)
                {
                    m_locator.PushMatrix();
                    {
                        // The arrow's pick line starts at the vertex, matching the drawn arrow
                        // tip.
                        m_locator.Translate(polygon[i]);
                        m_force.DrawSelection(m_locator, pressure.Direction, lengths[i]);
                    }
                    m_locator.PopMatrix();
                }

                m_locator.AddPolygon(offPolygon);

                for (var i = 0; i < points.Count; ++i)
                {
                    // The last side wraps back to vertex 0, closing the ring of quads.
                    var j = (i == points.Count - 1) ? 0 : i + 1;
                    m_locator.AddPolygon(new[] { polygon[i], polygon[j], offPolygon[j], offPolygon[i] });
                }
            }
            m_locator.EndID();
        }

        #endregion
    }
}
