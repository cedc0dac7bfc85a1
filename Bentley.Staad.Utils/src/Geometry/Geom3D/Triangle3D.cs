using System;
using System.Linq;

namespace Bentley.Staad.Utils.Geometry.Geom3D
{
    /// <summary>
    /// Vertices are copied in on construction and on set. The getters return the internal points,
    /// so changing a returned point moves the triangle.
    /// </summary>
    public class Triangle3D
    {
        private readonly Point3D vtxA = new Point3D();
        private readonly Point3D vtxB = new Point3D();
        private readonly Point3D vtxC = new Point3D();

        /// <summary>
        /// Constructor: Creates a new instance of the Triangle3D class from the given vertices
        /// </summary>
        /// <param name="vertexA">Vertex A</param>
        /// <param name="vertexB">Vertex B</param>
        /// <param name="vertexC">Vertex C</param>
        public Triangle3D(Point3D vertexA, Point3D vertexB, Point3D vertexC)
        {
            vtxA.SetPoint(vertexA);
            vtxB.SetPoint(vertexB);
            vtxC.SetPoint(vertexC);
        }

        /// <summary>
        /// Gets or sets the location of vertex A of the triangle
        /// </summary>
        public Point3D VertexA
        {
            get { return (vtxA); }
            set { vtxA.SetPoint(value); }
        }

        /// <summary>
        /// Gets or sets the location of vertex B of the triangle
        /// </summary>
        public Point3D VertexB
        {
            get { return (vtxB); }
            set { vtxB.SetPoint(value); }
        }

        /// <summary>
        /// Gets or sets the location of vertex C of the triangle
        /// </summary>
        public Point3D VertexC
        {
            get { return (vtxC); }
            set { vtxC.SetPoint(value); }
        }

        /// <summary>
        /// Gets the centroid the triangle
        /// </summary>
        public Point3D Centroid
        {
            get
            {
                double x = (vtxA.X + vtxB.X + vtxC.X) / 3.0;
                double y = (vtxA.Y + vtxB.Y + vtxC.Y) / 3.0;
                double z = (vtxA.Z + vtxB.Z + vtxC.Z) / 3.0;
                return (new Point3D(x, y, z));
            }
        }

        /// <summary>
        /// Gets the area of the triangle
        /// </summary>
        public double Area
        {
            get
            {
                // Heron's formula with the semi-perimeter. For nearly collinear vertices rounding
                // can give NaN instead of 0.
                double side1 = Point3D.GetDistanceBetweenPoints(vtxA, vtxB);
                double side2 = Point3D.GetDistanceBetweenPoints(vtxB, vtxC);
                double side3 = Point3D.GetDistanceBetweenPoints(vtxC, vtxA);
                double perimeter = (side1 + side2 + side3) / 2.0;
                return (Math.Sqrt(perimeter * (perimeter - side1) * (perimeter - side2) *
                        (perimeter - side3)));
            }
        }

        /// <summary>
        /// Gets the normal vector to the triangle
        /// </summary>
        public Vector3D Normal
        {
            get
            {
                // (B - A) x (C - B) equals (B - A) x (C - A). Unlike Plane3D.Normal, small
                // components are not snapped to zero, and a degenerate triangle gives the zero
                // vector.
                Vector3D vec1 = new Vector3D(vtxA, vtxB);
                Vector3D vec2 = new Vector3D(vtxB, vtxC);
                Vector3D normalVector = Vector3D.GetCrossProduct(vec1, vec2);
                return (normalVector.Normalize());
            }
        }
    }
}
