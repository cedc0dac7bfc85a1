using Bentley.GeometryNET;
using Bentley.Structural.GeometryApi1;

namespace Bentley.Structural.Geometry
{
    /// <summary>
    /// Basic integrated geometric properties of a planar shape.
    /// </summary>
    public class ShapeProperties2D : IShapeProperties2D
    {
        private DMatrix4d m_areaIntegrals;

        /// <summary>
        /// Characteristics of the shape based on the given 2nd moments (0th, 1st and 2nd order).
        /// Matrix is 3*3 symmetric, with integrals stored as follows:
        /// (0,0)=A   (0,1)=Iy (0,2)=Ix
        /// (1,0)=Iy  (1,1)=Ixx (1,2)=Ixy
        /// (2,0)=Ix  (2,1)=Ixy (2,2)=Iyy
        /// where  A=Integral[dx.dy)  
        /// (Xh,Yh)=(integral[x.dx.dy)/A, integral[y.dy.dx]/Area)
        /// Ix=Integral[y*y.dx.dy]-Area*yh*yh
        /// Iy=Integral[x*x.dx.dy]-Area*xh*xh
        /// Ixy=Integral[x.y.dx.dy]-Area*xh*yh
        /// </summary>
        /// <param name="areaIntegrals"></param>
        public ShapeProperties2D(DMatrix4d areaIntegrals)
        {
            m_areaIntegrals = areaIntegrals;
            var a00 = 0.0;
            var a10 = 0.0;
            var a20 = 0.0;
            var a30 = 0.0;
            var a01 = 0.0;
            var a11 = 0.0;
            var a21 = 0.0;
            var a31 = 0.0;
            var a02 = 0.0;
            var a12 = 0.0;
            var a22 = 0.0;
            var a32 = 0.0;
            var a03 = 0.0;
            var a13 = 0.0;
            var a23 = 0.0;
            var a33 = 0.0;

            areaIntegrals.Get(out a00, out a10, out a20, out a30, out a01, out a11, out a21, out a31, out a02, out a12, out a22, out a32, out a03, out a13, out a23, out a33);

            // Area is read from entry a33. When it is zero, every moment stays zero and the
            // centroid sits at the origin, so the division below is never reached.
            Area = a33;

            if (Area == 0.0)
            {
                Ixx = 0.0;
                Ixy = 0.0;
                Iyy = 0.0;
                Centroid = new Point2D(0.0, 0.0);
                return;
            }

            Ixx = a11;
            Ixy = a10;
            Iyy = a00;
            var xc = a30;
            var yc = a31;
            // The centroid is the first moments divided by the area. For example, a30 = 12, a31 =
            // 6 and an area of 4 give (3, 1.5).
            Centroid = new Point2D(xc / (double)Area, yc / (double)Area);
        }

        /// <summary>
        /// The area of this 2D shape.
        /// </summary>
        public double Area { get; private set; }

        /// <summary>
        /// The moment of inertia around the x-axis.
        /// </summary>
        public double Ixx { get; private set; }

        /// <summary>
        /// The product of inertia.
        /// </summary>
        public double Ixy { get; private set; }

        /// <summary>
        /// The moment of inertia around the y-axis.
        /// </summary>
        public double Iyy { get; private set; }

        /// <summary>
        /// The geometric center (area center).
        /// </summary>
        public Point2D Centroid { get; private set; }

        // **** IShapeProperties2D Implementation ****

        double IShapeProperties2D.Area { get { return Area; } }

        double IShapeProperties2D.Ixx { get { return Ixx; } }

        double IShapeProperties2D.Ixy { get { return Ixy; } }

        double IShapeProperties2D.Iyy { get { return Iyy; } }

        IPoint2D IShapeProperties2D.Centroid { get { return Centroid; } }
    }
}
