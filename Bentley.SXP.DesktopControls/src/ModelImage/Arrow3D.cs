/*
 * Builds a WPF arrow pointing along +Y from four meshes: a cylinder body from y = 0 to the body
 * length, a cone head from there up to body length plus head height, a flat ring closing the
 * cone's base around the body, and a bottom under the body. The constructor fills a cosine/sine
 * table once, and every mesh builder walks that shared table to place its rim vertices.
 * ModelVisual rebuilds all four meshes on each call and groups them into one visual.
 */
using System;
using System.Windows.Media;
using System.Windows.Media.Media3D;

namespace Bentley.LorneRia.DesktopControls.ModelImage
{
    internal class Arrow3D
    {
        private readonly double mHeadHeight;
        private readonly double mHeadRadius;
        private readonly double mBodyLenght;
        private readonly double mBodyRadius;
        /// <summary>
        /// Number of flat segments around the Y axis; the constructor divides by it, so it must be
        /// above zero.
        /// </summary>
        private readonly int mSlices;
        /// <summary>
        /// Row 0 holds the cosine and row 1 the sine of slices + 1 evenly spaced angles; they
        /// become x and z of rim points.
        /// </summary>
        private readonly Double[,] mAngle;

        /// <summary>
        /// Vertex 0 is the tip and vertices 1 to slices + 1 the base rim, so triangle (i + 2, i +
        /// 1, 0) joins two neighbouring rim points to the tip, wound to face outward.
        /// </summary>
        private MeshGeometry3D Head()
        {
            MeshGeometry3D mesh = new MeshGeometry3D();

            Vector3DCollection nm = new Vector3DCollection(); //Normal Collection           
            Point3DCollection pt = new Point3DCollection();

            // Rim normals are tilted so lighting follows the slanted side: with head height 4 and
            // radius 3 the slope is 5 long, giving outward part 4/5 and upward part 3/5,
            // perpendicular to the side line (-3, 4).
            double vAngleInRadians = Math.Atan2(mHeadHeight, mHeadRadius);
            double vAngleRemaining = (Math.PI / 2) - vAngleInRadians;

            double baseRadius = Math.Cos(vAngleRemaining); //Circle radius
            double normalZComponent = Math.Sin(vAngleRemaining); //Z-Component for normals
           
            //Cone Tip
            nm.Add(new Vector3D(0, 1, 0));
            pt.Add(new Point3D(0, mBodyLenght + mHeadHeight, 0));

            //Cone Bottom
            for (int i = 0; i <= mSlices; i++)
            {
                nm.Add(new Vector3D(baseRadius * mAngle[0, i], normalZComponent, baseRadius * mAngle[1, i]));
                pt.Add(new Point3D(mHeadRadius * mAngle[0, i], mBodyLenght, mHeadRadius * mAngle[1, i]));
            }

            Int32Collection Index = new Int32Collection();

            for (int i = 0; i < mSlices; i++)
            {
                Index.Add(i + 2);
                Index.Add(i + 1);
                Index.Add(0);
            }

            mesh.Normals = nm;
            mesh.Positions = pt;
            mesh.TriangleIndices = Index;

            return mesh;
        }

        /// <summary>
        /// Fills the flat ring at y = body length between the head rim and the body rim. Vertices
        /// alternate outer (even) and inner (odd) per angle, two triangles per slice; when body
        /// radius is below head radius their winding faces -Y, matching the normals.
        /// </summary>
        private MeshGeometry3D HeadCap()
        {
            MeshGeometry3D mesh = new MeshGeometry3D();

            Vector3DCollection nm = new Vector3DCollection(); //Normal Collection           
            Point3DCollection pt = new Point3DCollection();

            for (int i = 0; i <= mSlices; i++)
            {
                nm.Add(new Vector3D(0, -1, 0));
                pt.Add(new Point3D(mHeadRadius * mAngle[0, i], mBodyLenght, mHeadRadius * mAngle[1, i]));

                nm.Add(new Vector3D(0, -1, 0));
                pt.Add(new Point3D(mBodyRadius * mAngle[0, i], mBodyLenght, mBodyRadius * mAngle[1, i]));
            }

            Int32Collection Index = new Int32Collection();

            for (int i = 0; i < mSlices; i++)
            {
                Index.Add(2 * i);
                Index.Add(2 * i + 2);
                Index.Add(2 * i + 1);

                Index.Add(2 * i + 2);
                Index.Add(2 * i + 3);
                Index.Add(2 * i + 1);
            }

            mesh.Normals = nm;
            mesh.Positions = pt;
            mesh.TriangleIndices = Index;

            return mesh;
        }

        /// <summary>
        /// Even vertices lie on the circle at y = 0 and odd ones straight above at the body length;
        /// normals are unit radial directions with no Y part, so the side shades smoothly.
        /// </summary>
        private MeshGeometry3D Body()
        {
            MeshGeometry3D mesh = new MeshGeometry3D();

            Vector3DCollection nm = new Vector3DCollection(); //Normal Collection           
            Point3DCollection pt = new Point3DCollection();

            for (int i = 0; i <= mSlices; i++)
            {
                nm.Add(new Vector3D(mAngle[0, i], 0, mAngle[1, i]));
                pt.Add(new Point3D(mBodyRadius * mAngle[0, i], 0, mBodyRadius * mAngle[1, i]));

                nm.Add(new Vector3D(mAngle[0, i], 0, mAngle[1, i]));
                pt.Add(new Point3D(mBodyRadius * mAngle[0, i], mBodyLenght, mBodyRadius * mAngle[1, i]));
            }

            Int32Collection Index = new Int32Collection();

            for (int i = 0; i < mSlices; i++)
            {
                Index.Add(2 * i + 1);
                Index.Add(2 * i + 2);
                Index.Add(2 * i);

                Index.Add(2 * i + 1);
                Index.Add(2 * i + 3);
                Index.Add(2 * i + 2);
            }

            mesh.Normals = nm;
            mesh.Positions = pt;
            mesh.TriangleIndices = Index;

            return mesh;
        }

        /// <summary>
        /// Closes the cylinder at y = 0 with triangles over the body rim, all normals pointing
        /// down.
        /// </summary>
        private MeshGeometry3D BodyCap()
        {
            MeshGeometry3D mesh = new MeshGeometry3D();

            Vector3DCollection nm = new Vector3DCollection(); //Normal Collection           
            Point3DCollection pt = new Point3DCollection();

            nm.Add(new Vector3D(0, -1, 0));

            for (int i = 0; i <= mSlices; i++)
            {
                nm.Add(new Vector3D(0, -1, 0));
                pt.Add(new Point3D(mBodyRadius * mAngle[0, i], 0, mBodyRadius * mAngle[1, i]));
            }

            Int32Collection Index = new Int32Collection();

            for (int i = 0; i < mSlices; i++)
            {
                Index.Add(0);
                Index.Add(i + 1);
                Index.Add(i + 2);
            }

            mesh.Normals = nm;
            mesh.Positions = pt;
            mesh.TriangleIndices = Index;

            return mesh;
        }

        public Arrow3D(double headHeight, double headRadius, double bodyHeight, double bodyRadius, int slices)
        {
            this.mHeadHeight = headHeight;
            this.mHeadRadius = headRadius;
            this.mBodyLenght = bodyHeight;
            this.mBodyRadius = bodyRadius;
            this.mSlices = slices;

            // The extra column holds angle 2π, repeating the first point so the seam gets its own
            // vertex and the last slice needs no wrap-around; with slices = 4 the angles are 0°,
            // 90°, 180°, 270° and 360°.
            mAngle = new double[2, slices + 1];

            for (int i = 0; i <= slices; i++)
            {
                double vAngleInRadians = 2 * Math.PI * i / slices;

                mAngle[0, i] = Math.Cos(vAngleInRadians);
                mAngle[1, i] = Math.Sin(vAngleInRadians);
            }
        }

        /// <summary>
        /// Each call builds new meshes; all four parts share the passed material and transform
        /// instances, so they always move together.
        /// </summary>
        public ModelVisual3D ModelVisual(Material material, Transform3D transform)
        {
            GeometryModel3D cone = new GeometryModel3D { Geometry = Head(), Material = material };
            GeometryModel3D cap = new GeometryModel3D { Geometry = HeadCap(), Material = material };

            GeometryModel3D body = new GeometryModel3D { Geometry = Body(), Material = material };
            GeometryModel3D botcap = new GeometryModel3D { Geometry = BodyCap(), Material = material };

            cone.Transform = transform;
            cap.Transform = transform;
            body.Transform = transform;
            botcap.Transform = transform;

            Model3DGroup object3d = new Model3DGroup();

            object3d.Children.Add(cone);
            object3d.Children.Add(cap);
            object3d.Children.Add(body);
            object3d.Children.Add(botcap);

            return new ModelVisual3D { Content = object3d };
        }

        /// <summary>
        /// Read-only copies of the constructor arguments; BodyHeight returns the body length.
        /// </summary>
        public double HeadHeight { get { return mHeadHeight; } }
        public double HeadRadius { get { return mHeadRadius; } }
        public double BodyHeight { get { return mBodyLenght; } }
        public double BodyRadius { get { return mBodyRadius; } }
        public int Slices { get { return mSlices; } }
    }
}
