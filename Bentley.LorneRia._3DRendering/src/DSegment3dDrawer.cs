/*
 * Draws a DSegment3d as one dotted line from StartPoint to EndPoint in the constructor's color.
 * The drawing is bracketed by PushAttrib and PopAttrib, so the material lasts only for this call.
 * It is the service provider whose TargetType is DSegment3d.
 */
using System;
using Bentley.GeometryNET;
using Bentley.LorneRia.Services;
using General.Core.Drawing;

namespace Bentley.LorneRia._3DRendering
{
    public class DSegment3dDrawer : Services.IServiceProvider
    {
        private readonly IDrawingCore m_gc;
        private readonly RGBAColor m_color;

        public DSegment3dDrawer(IDrawingCore gc, RGBAColor color)
        {
            m_gc = gc;
            m_color = color;
        }

        public void Run(DSegment3d segment)
        {
            m_gc.PushAttrib();
            m_gc.SetMaterial(m_color, m_color, 1, LineStyles.Dotted);
            // A two-point array gives DrawLines a single segment, and a straight segment needs no
            // sampling.
            m_gc.DrawLines(new DPoint3d[] { segment.StartPoint, segment.EndPoint });
            m_gc.PopAttrib();
        }

        #region IServiceProvider

        public string Name
        {
            get { return "DSegment3d drawer"; }
        }

        public Guid Guid
        {
            get { return s_guid; }
        }

        public Type TargetType
        {
            get { return typeof(DSegment3d); }
        }

        private static Guid s_guid = new Guid("B18C1649-614D-412E-A1D6-392CB5AF0CF6");

        #endregion
    }
}
