/*
 * Describes a cross-section as concrete outline curves, one concrete material and an array of
 * rebars. The curves can be given directly or derived from a 2D shape. When derived, each
 * surface's perimeter is turned into a polyline within maxDimensionError and stored ahead of that
 * surface's holes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BiaxialInteraction.Materials;
using MathExtensions.XYZ;
using Bentley.Structural.GeometryApi1;

namespace BiaxialInteraction.Sections
{
    [Serializable]
    public class Section
    {
        #region Private Fields

        private readonly xyz[][] m_curves;
        private readonly IMaterial m_material;
        private readonly Rebar[] m_rebars;

        #endregion

        #region Static Methods

        /// <summary>
        /// Returns one xyz array per perimeter, in shape order: first a surface's outer perimeter,
        /// then each of its holes. Each point loop starts at index 1, so the point at index 0 of
        /// every polyline is left out of the stored array.
        /// </summary>
        private static xyz[][] CurvesFromShape(IShape2D shape, double maxDimensionError)
        {
            IList<xyz[]> newCurves=new List<xyz[]>();

            for (int i1 = shape.SurfaceCount, i = 0; i < i1; i++)
            {
                ISurface2D surface = shape.Surface(i);
                IPolyline2D poly = surface.Perimeter.ToPolyline(maxDimensionError);

                // Outer perimeters are stored counterclockwise and holes clockwise, the same
                // convention SectionBuilder uses for its hollow rectangle.
                if (!poly.IsCcw())
                    poly = poly.Reversed();

                IList<xyz> polyarr=new List<xyz>();

                for (int index = 1; index < poly.PointCount; index++)
                {
                    IPoint2D p2D = poly.Point(index);
                    polyarr.Add(new xyz(p2D.X, p2D.Y));
                }

                newCurves.Add(polyarr.ToArray());

                for (int j = 0, holeCount = surface.HoleCount; j < holeCount; j++)
                {
                    IPolyline2D poly2 = surface.HolePerimeter(j).ToPolyline(maxDimensionError);

                    if (poly2.IsCcw())
                        poly2 = poly2.Reversed();

                    IList<xyz> polyarr2=new List<xyz>();

                    for (int index = 1; index < poly2.PointCount; index++)
                    {
                        IPoint2D p2D = poly2.Point(index);
                        polyarr2.Add(new xyz(p2D.X, p2D.Y));
                    }

                    newCurves.Add(polyarr2.ToArray());
                }

            }

            return newCurves.ToArray();
        }

        #endregion

        #region Public Constructtor

        /// <summary>
        /// Stores the given arrays as they are, without copying or checking them, so a null rebar
        /// array from SectionBuilder reaches Rebars unchanged.
        /// </summary>
        public Section(xyz[][] curves, IMaterial material, Rebar[] rebars)
        {
            m_curves = curves;
            m_material = material;
            m_rebars = rebars;
        }

        public Section(IShape2D shape, double maxDimensionError, IMaterial material, Rebar[] rebars)
            : this(CurvesFromShape(shape, maxDimensionError), material, rebars)
        {
        }

        #endregion

        #region Public Methods

        public xyz[][] Curves => m_curves;

        public IMaterial Material => m_material;

        public Rebar[] Rebars => m_rebars;


        #endregion
    }
}
