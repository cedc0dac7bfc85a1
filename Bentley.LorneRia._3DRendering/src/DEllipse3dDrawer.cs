/*
 * Draws a DEllipse3d as a dotted polyline in the color given to the constructor, through the
 * IDrawingCore it was given. Name, Guid and TargetType describe it as the service provider for
 * DEllipse3d values.
 */
using System;
using System.Linq;
using Bentley.GeometryNET;
using Bentley.LorneRia.Services;
using General.Core.Drawing;

namespace Bentley.LorneRia._3DRendering
{
    public class DEllipse3dDrawer : Services.IServiceProvider
    {
        private readonly IDrawingCore m_gc;
        private readonly RGBAColor m_color;

        public DEllipse3dDrawer(IDrawingCore gc, RGBAColor color)
        {
            m_gc = gc;
            m_color = color;
        }

        public void Run(DEllipse3d ellipse)
        {
            // With step 10 the range 0..10 gives 11 fractions, 0.0, 0.1, ..., 1.0. The polyline
            // therefore has 10 segments and passes through both the start and end of the ellipse.
            int step = 10;
            m_gc.PushAttrib();
            m_gc.SetMaterial(m_color, m_color, 1, LineStyles.Dotted);
            m_gc.DrawLines((Enumerable.Range(0, step + 1).Select(x => ellipse.PointAtFraction((double)x / step))).ToList());
            m_gc.PopAttrib();
        }

        #region IServiceProvider

        public string Name
        {
            get { return "DEllipse3d drawer"; }
        }

        public Guid Guid
        {
            get { return s_guid; }
        }

        public Type TargetType
        {
            get { return typeof(DEllipse3d); }
        }

        private static Guid s_guid = new Guid("193FB9EE-CB3B-4490-A509-A1376324F458");

        #endregion
    }
}
