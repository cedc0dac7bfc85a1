/*
 * Draws a Polygon as a dotted polyline in the constructor's color by passing the list from
 * polygon.Points() to DrawLines. It is the service provider whose TargetType is Polygon.
 */
using System;
using System.Linq;
using Bentley.GeometryNET;
using Bentley.LorneRia.Services;
using General.Core.Drawing;

namespace Bentley.LorneRia._3DRendering
{
    public class DPolygonDrawer : Services.IServiceProvider
    {
        private readonly IDrawingCore m_gc;
        private readonly RGBAColor m_color;

        public DPolygonDrawer(IDrawingCore gc, RGBAColor color)
        {
            m_gc = gc;
            m_color = color;
        }

        public void Run(Polygon polygon)
        {
            m_gc.PushAttrib();
            m_gc.SetMaterial(m_color, m_color, 1, LineStyles.Dotted);
            // The points reach DrawLines exactly as Points() yields them. The outline closes only
            // if that sequence repeats its first point at the end.
            m_gc.DrawLines(polygon.Points().ToList());
            m_gc.PopAttrib();
        }

        #region IServiceProvider

        public string Name
        {
            get { return "Polygon drawer"; }
        }

        public Guid Guid
        {
            get { return s_guid; }
        }

        public Type TargetType
        {
            get { return typeof(Polygon); }
        }

        private static Guid s_guid = new Guid("5D961A6A-8CF7-4DAB-99AA-9D35EEE5FE7A");

        #endregion
    }
}
