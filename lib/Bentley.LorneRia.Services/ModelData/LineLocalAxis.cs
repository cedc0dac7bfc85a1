using System.Collections.Generic;
using Bentley.Structural.Geometry;

namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// The local axes of reference lines, worked out once per line: X from Node1 to Node2, origin at
    /// Node1.
    /// </summary>
    public class LineLocalAxis
    {
        private readonly Dictionary<LineModifier, IAxis> m_axes = new Dictionary<LineModifier, IAxis>();

        public IAxis this[LineModifier line]
        {
            get
            {
                if (!m_axes.TryGetValue(line, out var axis))
                {
                    axis = OrthogonalAxis.FromLine(line.Node1.Point3D, line.Node2.Point3D);
                    m_axes.Add(line, axis);
                }
                return axis;
            }
        }
    }
}
