/*
 * Draws a variable-thickness surface as a closed solid, where each point's W is the local
 * thickness. The alignment decides how that thickness is split along Normal between the pf and pt
 * faces. It draws pf, one quad per edge joining the faces, then pt, all under the surface's ID.
 */
using System;
using System.Linq;
using Bentley.LorneRia.Services;
using General.Core.Drawing;

namespace Bentley.LorneRia._3DRendering
{
    /// <summary>
    /// Represent a variable surface element drawer.
    /// </summary>
    public class VariableSurfaceDrawer : Services.IServiceProvider
    {
        private static readonly Guid s_guid = new Guid("ACF80940-7C44-4A9A-835E-2316DCCFE211");
        private readonly IDrawingCore m_gc;

        private static readonly RGBAColor m_color = RGBAColor.FromRGB(63, 125, 255);

        public VariableSurfaceDrawer(IDrawingCore gc)
        {
            m_gc = gc;
        }

        public void Run(VariableSurfaceData surface)
        {
            DrawingTools.AssignMaterial(m_gc, surface.MaterialType, surface.FillColor, surface.LineColor);

            GeometryNET.DVector3d deltaT;
            GeometryNET.DVector3d deltaB;
            // Center puts half of W on each side: with W = 0.2 and a unit Normal the faces lie 0.1
            // above and 0.1 below. Top keeps the given points as pf and puts pt a full W below,
            // and Bottom does the reverse.
            switch (surface.Alignment)
            {
                case SurfaceFaceAlignment.Center:
                    deltaT = 0.5 * surface.Normal;
                    deltaB = -0.5 * surface.Normal;
                    break;

                case SurfaceFaceAlignment.Top:
                    deltaT = GeometryNET.DVector3d.Zero;
                    deltaB = -surface.Normal;
                    break;

                case SurfaceFaceAlignment.Bottom:
                    deltaT = surface.Normal;
                    deltaB = GeometryNET.DVector3d.Zero;
                    break;

                default:
                    throw new ArgumentException();
            }

            var pf = surface.Points.Select(x => GeometryNET.DPoint3d.FromXYZ(x.X, x.Y, x.Z) + deltaT * x.W).ToList();
            var pt = surface.Points.Select(x => GeometryNET.DPoint3d.FromXYZ(x.X, x.Y, x.Z) + deltaB * x.W).ToList();

            m_gc.BeginID(surface.ID);
            try
            {
                m_gc.DrawShape(pf);

                for (int i = 0; i < pf.Count; ++i)
                {
                    // k wraps to 0 for the last point, so the final side quad joins the last and
                    // first points and closes the loop.
                    int k = (i + 1) % pf.Count;
                    m_gc.DrawShape(new[] { pf[i], pf[k], pt[k], pt[i] });
                }

                m_gc.DrawShape(pt);
            }
            finally
            {
                // This runs even when a DrawShape throws, so the ID opened by BeginID is always
                // closed.
                m_gc.EndID();
            }
        }

        #region IServiceProvider

        public string Name
        {
            get { return "Variable 3D surface drawer service provider"; }
        }

        public Guid Guid
        {
            get { return s_guid; }
        }

        public Type TargetType
        {
            get { return typeof(VariableSurfaceData); }
        }

        #endregion
    }
}
