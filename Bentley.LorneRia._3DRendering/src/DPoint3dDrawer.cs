/*
 * Draws a single DPoint3d in the constructor's color. It passes width 4 to SetMaterial, where the
 * ellipse, polygon and segment drawers pass 1. It is the service provider whose TargetType is
 * DPoint3d.
 */
using System;
using Bentley.GeometryNET;
using Bentley.LorneRia.Services;
using General.Core.Drawing;

namespace Bentley.LorneRia._3DRendering
{
    public class DPoint3dDrawer : Services.IServiceProvider
    {
        private readonly IDrawingCore m_gc;
        private readonly RGBAColor m_color;

        public DPoint3dDrawer(IDrawingCore gc, RGBAColor color)
        {
            m_gc = gc;
            m_color = color;
        }

        public void Run(DPoint3d point)
        {
            // The material change sits between PushAttrib and PopAttrib, so the caller's
            // attributes are restored once the point is drawn.
            m_gc.PushAttrib();
            m_gc.SetMaterial(m_color, m_color, 4, LineStyles.Solid);
            m_gc.DrawPoints(new DPoint3d[] { point });
            m_gc.PopAttrib();
        }

        #region IServiceProvider

        public string Name
        {
            get { return "DPoint3d drawer"; }
        }

        public Guid Guid
        {
            get { return s_guid; }
        }

        public Type TargetType
        {
            get { return typeof(DPoint3d); }
        }

        private static Guid s_guid = new Guid("38737651-0E2A-4854-AEE3-FA5ED07E8371");

        #endregion
    }
}
