/*
 * Holds an ordered list of vertices and derives area, centroid and normal from them on each read,
 * so nothing is cached and every call walks the current list. Area and Centroid both split the
 * polygon into a fan of triangles and use Point3D.GetTriangularArea, which applies Heron's formula
 * and so gives non-negative areas. Normal takes the cross product of two edges leaving vertex 0.
 */
using System;
using System.Collections.Generic;

namespace Bentley.Staad.Utils.Geometry.Geom3D
{
    public class Polygon3D
    {
        /// <summary>
        /// Points are stored by reference, and Vertices hands out this same list, so later changes
        /// to the points or the list show up in the next Area, Centroid or Normal read.
        /// </summary>
        private List<Point3D> vtxList = new List<Point3D>();

        /// <summary>
        /// Constructor: Creates a new instance of the Polygon3D class
        /// </summary>
        public Polygon3D() { }

        /// <summary>
        /// Gets the number of vertices of the polygon
        /// </summary>
        public int VertexCount => vtxList.Count;

        public List<Point3D> Vertices => vtxList;

        /// <summary>
        /// Gets the area of the polygon
        /// </summary>
        public double Area => ComputeAreaByTriangleMethod();

        /// <summary>
        /// Gets the centroid of the Polygon
        /// </summary>
        public Point3D Centroid
        {
            get
            {
                double totalArea = 0.0;
                double area = 0.0;
                Point3D centroid = new Point3D();

                // Fans triangles (i, i+1, last) and weights each triangle's centroid by its area;
                // a unit square 0..3 gives triangles (0,1,3) and (1,2,3), each of area 0.5, so the
                // result is (0.5, 0.5, 0).
                for (int i = 0; i < vtxList.Count - 2; i++)
                {
                    area = Point3D.GetTriangularArea(vtxList[i],
                                                     vtxList[i + 1],
                                                     vtxList[vtxList.Count - 1]);
                    totalArea += area;
                    centroid.X += (area * (vtxList[i].X + vtxList[i + 1].X + vtxList[vtxList.Count - 1].X) / 3.0);
                    centroid.Y += (area * (vtxList[i].Y + vtxList[i + 1].Y + vtxList[vtxList.Count - 1].Y) / 3.0);
                    centroid.Z += (area * (vtxList[i].Z + vtxList[i + 1].Z + vtxList[vtxList.Count - 1].Z) / 3.0);
                }

                // With fewer than three vertices or all-degenerate triangles the sums stay zero,
                // so the origin (0, 0, 0) is returned instead of dividing by zero.
                if (totalArea > 0.0)
                {
                    centroid.X /= totalArea;
                    centroid.Y /= totalArea;
                    centroid.Z /= totalArea;
                }
                return (centroid);
            }
        }

        /// <summary>
        /// Gets the normal vector of this polygon
        /// </summary>
        public Vector3D Normal
        {
            get
            {
                Vector3D normalVector = null;
                Vector3D vec1 = new Vector3D();
                Vector3D vec2 = new Vector3D();
                // A triangle uses edges 0→1 and 0→2; a larger polygon uses 0→1 and 0→3.
                if (vtxList.Count == 3)
                {
                    vec1.SetVector(vtxList[0], vtxList[1]);
                    vec2.SetVector(vtxList[0], vtxList[2]);
                }
                else if (vtxList.Count > 3)
                {
                    vec1.SetVector(vtxList[0], vtxList[1]);
                    vec2.SetVector(vtxList[0], vtxList[3]);
                }
                // With fewer than three vertices both edges stay zero, and Normalize turns the
                // zero cross product into a zero vector.
                normalVector = Vector3D.GetCrossProduct(vec1, vec2);
                normalVector.Normalize();
                // Components below 1e-6 are forced to exactly zero so axis-aligned normals compare
                // cleanly.
                if (Math.Abs(normalVector.I - 0.0) < 1.0e-6)
                    normalVector.I = 0.0;
                if (Math.Abs(normalVector.J - 0.0) < 1.0e-6)
                    normalVector.J = 0.0;
                if (Math.Abs(normalVector.K - 0.0) < 1.0e-6)
                    normalVector.K = 0.0;
                return (normalVector);
            }
        }

        public void AddVertex(Point3D vertex)
        {
            vtxList.Add(vertex);
        }

        public void AddVertex(Point3D[] vertexArray)
        {
            for (int i = 0; i < vertexArray.Length; i++)
                vtxList.Add(vertexArray[i]);
        }

        private double ComputeAreaByTriangleMethod()
        {
            double totalArea = 0.0;
            double area = 0.0;

            // Fans triangles from vertex 0; a unit square gives (0,1,2) and (0,2,3), each 0.5, so
            // the total is 1.0.
            for (int i = 0; i < vtxList.Count - 2; i++)
            {
                area = Point3D.GetTriangularArea(vtxList[0], vtxList[i + 1], vtxList[i + 2]);
                totalArea += area;
            }

            return (totalArea);
        }

        private double ComputeAreaByVectorMethod()
        {
            double area = 0.0;
            Vector3D sumVec = new Vector3D();
            Vector3D vec1 = new Vector3D();
            Vector3D vec2 = new Vector3D();
            int nextPointIndex;
            Vector3D crossProd = null;

            // Take the cross product of each consecutive pair of vtxVectors
            for (int i = 0; i < vtxList.Count; i++)
            {
                // Each vertex is treated as a position vector from the origin, and the last vertex
                // wraps back to index 0 to close the loop.
                vec1.SetVector(vtxList[i]);
                if (i < (vtxList.Count - 1))
                    nextPointIndex = i + 1;
                else
                    nextPointIndex = 0;
                vec2.SetVector(vtxList[nextPointIndex]);
                crossProd = Vector3D.GetCrossProduct(vec1, vec2);
                sumVec.I += crossProd.I;
                sumVec.J += crossProd.J;
                sumVec.K += crossProd.K;
            }

            // The area is the half of the magnitude of the sum of the cross products
            double sumVecMagnitude = Math.Sqrt(sumVec.I * sumVec.I + sumVec.J * sumVec.J + sumVec.K * sumVec.K);
            if (sumVecMagnitude != 0.0)
            {
                sumVec.I /= sumVecMagnitude;
                sumVec.J /= sumVecMagnitude;
                sumVec.K /= sumVecMagnitude;
            }
            else
            {
                sumVec.I = 1.0;
                sumVec.J = 0.0;
                sumVec.K = 0.0;
            }
            // The area is half the magnitude
            area = 0.5 * sumVecMagnitude;

            return (area);
        }
    }
}
