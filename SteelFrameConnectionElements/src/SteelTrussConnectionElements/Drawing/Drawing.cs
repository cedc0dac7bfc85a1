/*
 * Adapts the geometry-library drawing calls of Id3d onto an IGraphics3D backend, converting each
 * DPoint3d or DVector3d to the graphics XYZ type through TypesConversors before forwarding. Matrix
 * push, pop, rotate and translate pass straight through, so any pairing of push and pop, and the
 * order of transforms between them, is left to the caller. ReferenceTools draws on top of any
 * Id3d: a red outline of given bounds and a single origin point.
 */
using Bentley.GeometryNET;

using System.Collections.Generic;

namespace SteelTrussConnectionElements.Drawing
{
    /// <summary>
    /// An implementation of the Id3d interface, for easier drawing.
    /// </summary>
    public class d3d : Id3d
    {
        /// <summary>
        /// Backend that receives every call; the adapter keeps no state of its own besides it.
        /// </summary>
        private readonly ConnectionGraphics._3D.IGraphics3D m_dw;

        public d3d(ConnectionGraphics._3D.IGraphics3D dw)
        {
            this.m_dw = dw;
        }

        public void PopMatrix()
        {
            this.m_dw.PopMatrix();
        }

        public void PushMatrix()
        {
            this.m_dw.PushMatrix();
        }

        public void Rotate(double angleDeg, DVector3d vector)
        {
            // Only the axis vector is converted; the angle is forwarded in degrees unchanged.
            this.m_dw.Rotate(angleDeg, ConnectionGraphics.TypesConversors.ToXYZ(vector));
        }

        public void Translate(double x, double y, double z)
        {
            this.m_dw.Translate(x, y, z);
        }

        public void DrawMemberSegment(IReadOnlyList<DPoint3d> points)
        {
            // Converts the whole point list in one call, so the backend receives an array in the
            // same order as the input.
            ConnectionGraphics.XYZ[] origin = ConnectionGraphics.TypesConversors.ToXYZArray(points);
            this.m_dw.DrawMemberSegment(origin);
        }

        public void DrawWeld(DPoint3d p1, DPoint3d p2, double size)
        {
            ConnectionGraphics.XYZ i = ConnectionGraphics.TypesConversors.ToXYZ(p1);
            ConnectionGraphics.XYZ j = ConnectionGraphics.TypesConversors.ToXYZ(p2);
            this.m_dw.DrawWeld(i, j, size);
        }

        public void DrawPipe(DPoint3d p1, DPoint3d p2, double diameter, double thickness)
        {
            ConnectionGraphics.XYZ i = ConnectionGraphics.TypesConversors.ToXYZ(p1);
            ConnectionGraphics.XYZ j = ConnectionGraphics.TypesConversors.ToXYZ(p2);
            this.m_dw.DrawPipe(i, j, diameter, thickness);
        }

        public void DrawPlate(double length, double width, double thickness)
        {
            this.m_dw.DrawPlate(length, width, thickness);
        }

        public void DrawPoints(IReadOnlyList<DPoint3d> points)
        {
            ConnectionGraphics.XYZ[] origin = ConnectionGraphics.TypesConversors.ToXYZArray(points);
            this.m_dw.DrawPoints(origin);
        }

        public void DrawLines(IReadOnlyList<DPoint3d> points)
        {
            ConnectionGraphics.XYZ[] i = ConnectionGraphics.TypesConversors.ToXYZArray(points);
            this.m_dw.DrawLines(i);
        }

        public void Color(System.Drawing.Color color)
        {
            this.m_dw.SetColor(color);
        }
    }

    /// <summary>
    /// Reference overlays drawn through the Id3d abstraction rather than the backend directly.
    /// </summary>
    internal static class ReferenceTools
    {
        /// <summary>
        /// Draws two closed outlines: one in the plane z = 0 from the X and Y bounds, and one in
        /// the plane x = 0 from the Y and Z bounds; Aminx and Amaxx feed only the first, Aminz and
        /// Amaxz only the second.
        /// </summary>
        public static void DrawLimits(Id3d m_d3d, double Aminx, double Aminy, double Aminz, double Amaxx, double Amaxy, double Amaxz)
        {
            // The colour stays set after this method returns, so later drawing on the same backend
            // also comes out red unless recoloured.
            m_d3d.Color(System.Drawing.Color.Red);
            // Five points with the first repeated at the end close the rectangle; FromXY puts it
            // at z = 0, e.g. bounds x 0..10 and y 0..4 trace (0,4) (0,0) (10,0) (10,4) (0,4).
            DPoint3d[] points0 = new DPoint3d[] { DPoint3d.FromXY(Aminx, Amaxy), DPoint3d.FromXY(Aminx, Aminy), DPoint3d.FromXY(Amaxx, Aminy), DPoint3d.FromXY(Amaxx, Amaxy), DPoint3d.FromXY(Aminx, Amaxy) };
            m_d3d.DrawLines(points0);

            DPoint3d[] points1 = new DPoint3d[] { DPoint3d.FromXYZ(0, Amaxy, Amaxz), DPoint3d.FromXYZ(0, Amaxy, Aminz), DPoint3d.FromXYZ(0, Aminy, Aminz), DPoint3d.FromXYZ(0, Aminy, Amaxz), DPoint3d.FromXYZ(0, Amaxy, Amaxz) };
            m_d3d.DrawLines(points1);
        }

        /// <summary>
        /// Draws one point at (X, Y, 0) in whatever colour is current on the backend.
        /// </summary>
        public static void DrawOrigin(Id3d m_d3d, double X, double Y)
        {
            DPoint3d[] points = new DPoint3d[] { DPoint3d.FromXY(X, Y) };
            m_d3d.DrawPoints(points);
        }
    }
}
