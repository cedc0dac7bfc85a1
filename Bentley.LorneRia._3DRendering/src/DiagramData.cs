/*
 * Holds the inputs of one diagram: 2D sample points, the axis and 3D direction they relate to, a
 * color, a maximum value and a DataType. All are set once in the constructor and exposed through
 * getters with private setters.
 */
using System.Collections.Generic;
using Bentley.LorneRia.Services.Geometry;
using Bentley.Structural.Geometry;
using Bentley.GeometryNET;
using General.Core;
using General.Core.Drawing;

namespace Bentley.LorneRia._3DRendering
{
    public class DiagramData
    {
        public DiagramData(IReadOnlyList<DPoint2d> points, IAxis axis, DVector3d direction, RGBAColor color, double maxValue, DataType dataType)
        {
            Points = points;
            Axis = axis;
            Direction = direction;
            Color = color;
            MaxValue = maxValue;
            DataType = dataType;
        }

        public IReadOnlyList<DPoint2d> Points { get; private set; }
        public IAxis Axis { get; private set; }
        public DVector3d Direction { get; private set; }
        public RGBAColor Color { get; private set; }
        /// <summary>
        /// MaxValue is stored as given and is not checked against the values in Points.
        /// </summary>
        public double MaxValue { get; private set; }
        public DataType DataType { get; private set; }
    }
}
