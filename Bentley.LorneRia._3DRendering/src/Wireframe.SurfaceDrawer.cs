/*
 * Draws a surface as a solid slab of thickness Thickness along the normal of its outline. The
 * outer polygon, polygon openings and circle openings are all shifted back by half the thickness
 * and then extruded by the full thickness, which centres the slab on the surface. The result is
 * drawn under the surface ID, moved by Delta.
 */
using System;
using System.Collections.Generic;
using Bentley.GeometryNET;
using General.Core.Drawing;

using pt = Bentley.LorneRia._3DRendering.DrawingTools;

namespace Bentley.LorneRia._3DRendering
{
    public class ExtrudedSurfaceDrawer : Services.IServiceProvider
    {
        private static readonly Guid m_guid = new Guid("A5F502C1-CB1B-4DF3-A24C-C3D6242B9792");
        private static readonly RGBAColor m_color = RGBAColor.FromRGB(63, 125, 255);

        private readonly IDrawingCore m_gc;

        public ExtrudedSurfaceDrawer(IDrawingCore gc)
        {
            m_gc = gc;
        }

        #region IServiceProvider Members

        public void Run(ExtrudedSurfaceData surface)
        {
            pt.AssignMaterial(m_gc, surface.MaterialType, surface.FillColor, surface.LineColor);
            // The normal is the Z axis of an axis system fitted to the outline.
            var axis = Structural.Geometry.OrthogonalAxis.FromPolygon(surface.Points);
            var normal = axis.UnitZ;

            // Remap surface outer polygon
            var surfacePolygon = new DPoint3d[surface.Points.Count];
            for (var i = 0; i < surface.Points.Count; ++i)
            {
                // Shifting by half the thickness and then extruding by the full thickness centres
                // the slab. With Thickness 0.2, it spans -0.1 to +0.1 along the normal.
                surfacePolygon[i] = surface.Points[i] - 0.5 * surface.Thickness * normal;
            }

            // Remap surface inner polygons
            var innerPolygons = new List<DPoint3d[]>();
            foreach (var points in surface.PolyOpenings)
            {
                var innerPoints = new DPoint3d[points.Count];
                for (var i = 0; i < points.Count; ++i)
                {
                    innerPoints[i] = points[i] - 0.5 * surface.Thickness * normal;
                }

                innerPolygons.Add(innerPoints);
            }

            // Remap surface circles
            var innerCircles = new List<Circle3d>();
            foreach (var circle in surface.CircleOpenings)
            {
                // Circle openings get the same shift and lie in the plane of the surface.
                var innerCircle = new Circle3d(circle.Center - 0.5 * surface.Thickness * normal, normal, circle.Radius);
                innerCircles.Add(innerCircle);
            }

            m_gc.BeginID(surface.ID);
            m_gc.PushMatrix();

            try
            {
                // Delta moves the whole slab after the centring offset.
                m_gc.Translate((DPoint3d)surface.Delta);

                m_gc.DrawExtrudedComplexShape(
                    new DPoint3d[][] { surfacePolygon },
                    innerPolygons,
                    innerCircles,
                    normal * surface.Thickness);
            }
            finally
            {
                // The matrix is popped and the ID closed even if drawing throws.
                m_gc.PopMatrix();
                m_gc.EndID();
            }
        }

        public string Name => "Wireframe surface drawer service provider";

        public Guid Guid => m_guid;

        public Type TargetType => typeof(ExtrudedSurfaceData);

        #endregion
    }
}
