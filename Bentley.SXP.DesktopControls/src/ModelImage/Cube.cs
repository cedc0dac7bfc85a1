/*
 * Builds a cube from six copies of one square mesh. Face makes a size-by-size square in the z = 0
 * plane with normals along -Z, and ModelVisual rotates a copy onto each side of the cube spanning
 * 0 to size on every axis, then applies the caller's scale to all six.
 */
using System;
using System.Windows.Media;
using System.Windows.Media.Media3D;

namespace Bentley.LorneRia.DesktopControls.ModelImage {
    internal class Cube {
        private readonly double mSize;

        private Geometry3D Face() {
            // Triangles (2, 1, 0) and (3, 2, 0) split the square along a diagonal; that winding
            // faces -Z, the outside of the z = 0 side.
            MeshGeometry3D rect = new MeshGeometry3D();

            Vector3DCollection nm = new Vector3DCollection();
            nm.Add(new Vector3D(0,0,-1));
            nm.Add(new Vector3D(0,0,-1));
            nm.Add(new Vector3D(0,0,-1));
            nm.Add(new Vector3D(0,0,-1));

            Point3DCollection pt = new Point3DCollection();
            pt.Add(new Point3D(0, 0, 0));
            pt.Add(new Point3D(mSize, 0, 0));
            pt.Add(new Point3D(mSize, mSize, 0));
            pt.Add(new Point3D(0, mSize, 0));

            Int32Collection Index = new Int32Collection();

            Index.Add(2);
            Index.Add(1);
            Index.Add(0);
            Index.Add(3);
            Index.Add(2);
            Index.Add(0);

            rect.Normals = nm;
            rect.Positions = pt;
            rect.TriangleIndices = Index;

            return rect;
        }

        public Cube(double Size) {
            mSize = Size;
        }

        public ModelVisual3D ModelVisual(Material Material, ScaleTransform3D ScaleTransform) {
            // Index 0 leaves the z = 0 side in place; the X-axis turns about the line y = z =
            // size/2 carry it to y = size and y = 0, the Y-axis turns to x = 0 and x = size, and
            // 180° about Y to z = size.
            RotateTransform3D[] transform = {
                new RotateTransform3D(),
                new RotateTransform3D(new AxisAngleRotation3D(new Vector3D(1,0,0), 90), new Point3D(0, mSize/2, mSize/2)),
                new RotateTransform3D(new AxisAngleRotation3D(new Vector3D(1,0,0), -90), new Point3D(0, mSize/2, mSize/2)),
                new RotateTransform3D(new AxisAngleRotation3D(new Vector3D(0,1,0), 90), new Point3D(mSize/2, 0, mSize/2)),
                new RotateTransform3D(new AxisAngleRotation3D(new Vector3D(0,1,0), -90), new Point3D(mSize/2, 0, mSize/2)),
                new RotateTransform3D(new AxisAngleRotation3D(new Vector3D(0,1,0), 180), new Point3D(mSize/2, 0, mSize/2))
            };

            GeometryModel3D[] faces = new GeometryModel3D[6];
            for (int i = 0; i < 6; i++)
                faces[i] = new GeometryModel3D(Face(), Material);

            for (int i = 0; i < 6; i++) {
                // A Transform3DGroup applies its children in order, so each face is rotated into
                // place first and then scaled; scaling first would shift the rotation centres.
                Transform3DGroup grp = new Transform3DGroup();
                grp.Children.Add(transform[i]);
                grp.Children.Add(ScaleTransform);
                faces[i].Transform = grp;
            }

            Model3DGroup object3d = new Model3DGroup();
            for (int i = 0; i < 6; i++)
                object3d.Children.Add(faces[i]);

            return (new ModelVisual3D { Content = object3d });
        }
    }
}
