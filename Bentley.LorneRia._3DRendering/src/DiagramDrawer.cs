using System;
using System.Collections.Generic;
using Bentley.GeometryNET;
using General.Core;
using Bentley.LorneRia.Services;
using Bentley.LorneRia.Services.Geometry;
using Bentley.Structural.Geometry;
using General.Core.Drawing;

namespace Bentley.LorneRia._3DRendering
{
    /// <summary>
    /// Wireframe diagram drawer provider
    /// </summary>
    /// <remarks>
    /// This provider will render a diagram, i.e. an axial diagram, over a given
    /// axis. The axis is moved to the origin point and rotated along the Z axis
    /// to it X direction matches the axes given axis X direction. The Y axis
    /// (corresponding to the given axis Z direction is not considered).
    /// The overall length of the diagram will be equal to the overall
    /// length of the axis.
    /// The factor is calculated by the maximum value of the diagram by drawing the
    /// diagram in the given direction in a 25% of the model projection.
    /// </remarks>
    public class DiagramDrawer : Services.IServiceProvider
    {
        private static readonly Guid m_guid = new Guid("D6BF958D-A54A-4466-8A99-A0565E14B41D");

        private readonly IDrawingCore m_gc;

        private readonly double m_modelFactor;
        private readonly bool m_includeLabels;

        /// <summary>
        /// Maps a diagram point (station X, value Y) to world space. The station lies on the axis
        /// local X, and the value is offset along direction. Because the offset is added before
        /// LocalToWorld, direction is in axis local coordinates.
        /// </summary>
        private DPoint3d DiagramPointTo3d(DVector3d direction, IAxis axis, double factor, DPoint2d point)
        {
            var dir = direction * factor * point.Y;

            return axis.LocalToWorld(DPoint3d.FromXY(point.X, 0) + dir);
        }

        /// <summary>
        /// Calculates the maximum and minimum values from the polygon points.
        /// The X value of the points is not taken into account for the comparison.
        /// </summary>
        /// <param name="points">Input 2D points</param>
        /// <param name="maxValue">Point with the maximum value for y.</param>
        /// <param name="minValue">Point with the minimum value for y.</param>
        private void CalculateMaxMinValues(IReadOnlyList<DPoint2d> points, out DPoint2d maxValue,
            out DPoint2d minValue)
        {
            // These seeds let the first point win both comparisons. The tests are strict, so ties
            // keep the earliest point.
            maxValue = DPoint2d.FromXY(0, double.MinValue);
            minValue = DPoint2d.FromXY(0, double.MaxValue);
            foreach (DPoint2d p in points)
            {
                if (p.Y > maxValue.Y)
                {
                    maxValue = p;
                }

                if (p.Y < minValue.Y)
                {
                    minValue = p;
                }
            }
        }

        /// <summary>
        /// Construct an instance of the provider
        /// </summary>
        /// <param name="gc">Drawing core object</param>
        /// <param name="modelFactor">Diagram model factor.</param>
        /// <param name="includeLabels">Flag to include labels</param>
        public DiagramDrawer(IDrawingCore gc, double modelFactor, bool includeLabels)
        {
            m_gc = gc;
            m_modelFactor = modelFactor;
            m_includeLabels = includeLabels;
        }

        /// <summary>
        /// Provider name
        /// </summary>
        public string Name => "Diagram drawing";

        /// <summary>
        /// Provider unique identifier
        /// </summary>
        public Guid Guid => m_guid;

        /// <summary>
        /// Target type for the provider
        /// </summary>
        /// <remarks>
        /// The service provider will be evaluated for all the objects with
        /// a Data.GetType() equal to this type.
        /// </remarks>
        public Type TargetType => typeof(DiagramData);

        /// <summary>
        /// Execute draw operations
        /// </summary>
        /// <param name="diagram">Data to be rendered</param>
        public void Run(DiagramData diagram)
        {
            // A value equal to MaxValue is drawn at a quarter of the model factor. For example,
            // modelFactor 8 and MaxValue 40 give a factor of 0.05, so a value of 20 is drawn 1
            // unit from the axis.
            double factor = 0.25 * m_modelFactor / diagram.MaxValue;

            // drawing complex shape.
            m_gc.SetMaterial(RGBAColor.Transparent, diagram.Color, 1);

            // The outline starts at the axis origin, runs through every diagram point and returns
            // to the axis at the last station, so the filled shape is bounded by the member. At
            // least one diagram point is required, because the last one is indexed below.
            var points = new List<DPoint3d>(diagram.Points.Count);
            points.Add(diagram.Axis.Origin);
            foreach (var point in diagram.Points)
            {
                points.Add(DiagramPointTo3d(diagram.Direction, diagram.Axis, factor, point));
            }

            points.Add(
                diagram.Axis.LocalToWorld(DPoint3d.FromXYZ(diagram.Points[diagram.Points.Count - 1].X, 0, 0)));

            m_gc.DrawComplexShape(points, null);

            // drawing the borders
            m_gc.SetMaterial(RGBAColor.FromRGB(diagram.Color), RGBAColor.Transparent, 1);
            // The borders reuse the fill outline, drawn in the diagram colour with no fill.
            m_gc.DrawLines(points);

            // drawing the labels
            if (!m_includeLabels)
            {
                return;
            }

            DPoint2d maxValue;
            DPoint2d minValue;
            this.CalculateMaxMinValues(diagram.Points, out maxValue, out minValue);

            // The tolerance is that of a zero quantity of the diagram's data type. It is used both
            // to drop near-zero labels and to merge nearby points.
            LabelsSet labelsSet = new LabelsSet(
                QuantityExtensions.FromDataType(0, diagram.DataType).Tolerance().ToDouble());
            // The candidates are both ends and both extremes. Duplicates collapse, so a maximum at
            // the last station gives one label, not two.
            labelsSet.Add(diagram.Points[0]);
            labelsSet.Add(diagram.Points[diagram.Points.Count - 1]);
            labelsSet.Add(maxValue);
            labelsSet.Add(minValue);

            foreach (DPoint2d point in labelsSet)
            {
                // Each label sits on the diagram, at the same offset as its drawn point.
                m_gc.DrawText(QuantityExtensions.FromDataType(point.Y, diagram.DataType).ToSmartString(),
                    DiagramPointTo3d(diagram.Direction, diagram.Axis, factor, point));
            }
        }

        /// <summary>
        /// A HashSet that rejects near-zero values and treats points within tolerance of each other
        /// as one label.
        /// </summary>
        private class LabelsSet : HashSet<DPoint2d>
        {
            private readonly double m_tolerance;

            public LabelsSet(double tolerance) : base(new LabelComparer(tolerance))
            {
                m_tolerance = tolerance;
            }

            /// <summary>
            /// This hides HashSet.Add rather than overriding it, so the filter only applies when
            /// Add is called through a LabelsSet reference. A point with |Y| at or below tolerance
            /// is rejected and Add returns false.
            /// </summary>
            public new bool Add(DPoint2d item)
            {
                return Math.Abs(item.Y) > m_tolerance && base.Add(item);
            }

            private class LabelComparer : IEqualityComparer<DPoint2d>
            {
                private readonly double m_tolerance;

                public LabelComparer(double tolerance)
                {
                    m_tolerance = tolerance;
                }

                /// <summary>
                /// Two points are equal if they are less the tolerance away
                /// </summary>
                public bool Equals(DPoint2d x, DPoint2d y)
                {
                    // This uses the full 2D distance, so equal values at stations at least the
                    // tolerance apart are both kept.
                    return x.Distance(y) < m_tolerance;
                }

                /// <summary>
                /// Same hash code for all points so that the tolerance comparison decides
                /// </summary>
                /// <param name="obj"></param>
                /// <returns></returns>
                public int GetHashCode(DPoint2d obj)
                {
                    // Every lookup then compares against all stored points, which costs little for
                    // the four candidates added.
                    return 0;
                }
            }
        }
    }
}
