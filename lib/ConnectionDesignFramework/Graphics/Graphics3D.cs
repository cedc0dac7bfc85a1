using System.Collections.Generic;
using System.Drawing;
using Bentley.GeometryNET;

namespace ConnectionGraphics
{
    /// <summary>
    /// A point as the graphics host takes it.
    /// </summary>
    public struct XYZ
    {
        public XYZ(double X, double Y, double Z)
        {
            this.X = X;
            this.Y = Y;
            this.Z = Z;
        }

        public double X;
        public double Y;
        public double Z;
    }

    /// <summary>
    /// From the geometry kernel's points and vectors to the graphics host's.
    /// </summary>
    public static class TypesConversors
    {
        public static XYZ ToXYZ(DPoint3d Point)
        {
            return new XYZ(Point.X, Point.Y, Point.Z);
        }

        public static XYZ ToXYZ(DVector3d Vector)
        {
            return new XYZ(Vector.X, Vector.Y, Vector.Z);
        }

        public static XYZ[] ToXYZArray(IReadOnlyList<DPoint3d> Points)
        {
            var result = new XYZ[Points.Count];
            for (int i = 0; i < Points.Count; i++)
            {
                result[i] = ToXYZ(Points[i]);
            }
            return result;
        }
    }
}

namespace ConnectionGraphics._3D
{
    /// <summary>
    /// The 3D view a joint is drawn into, implemented by the program that shows it: a matrix
    /// stack (rotations in degrees), a current colour and the primitives the truss joints use.
    /// </summary>
    public interface IGraphics3D
    {
        void PushMatrix();

        void PopMatrix();

        void Rotate(double AngleDeg, ConnectionGraphics.XYZ Axis);

        void Translate(double X, double Y, double Z);

        void SetColor(Color Color);

        /// <summary>
        /// A straight member piece: the corners of its start section followed by those of its end
        /// section, in the same order.
        /// </summary>
        void DrawMemberSegment(ConnectionGraphics.XYZ[] Points);

        void DrawWeld(ConnectionGraphics.XYZ Start, ConnectionGraphics.XYZ End, double Size);

        void DrawPipe(ConnectionGraphics.XYZ Start, ConnectionGraphics.XYZ End, double Diameter, double Thickness);

        /// <summary>
        /// A plate centred on the origin: length along X, width along Z, thickness along Y.
        /// </summary>
        void DrawPlate(double Length, double Width, double Thickness);

        void DrawPoints(ConnectionGraphics.XYZ[] Points);

        void DrawLines(ConnectionGraphics.XYZ[] Points);
    }
}
