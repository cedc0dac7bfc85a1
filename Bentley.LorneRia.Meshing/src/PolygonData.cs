/*
 * Holds one region for meshing: its border polygon, polygonal and circular openings, a mesh size
 * and an untyped source object, all set once by the constructor.
 */
using System.Collections.Generic;
using Bentley.GeometryNET;

namespace Bentley.LorneRia.Meshing
{
    public class PolygonData
    {
        public PolygonData(object source, Polygon border, IEnumerable<Polygon> openings,
            IEnumerable<CircleData> circularOpenings, double meshSize)
        {
            Source = source;
            Border = border;
            // Both opening sequences are stored by reference and are not null-checked, so any
            // later change to them shows through these properties.
            Openings = openings;
            CircularOpenings = circularOpenings;
            MeshSize = meshSize;
        }

        public object Source { get; private set; }

        public Polygon Border { get; private set; }

        public IEnumerable<Polygon> Openings { get; private set; }

        public IEnumerable<CircleData> CircularOpenings { get; private set; }

        public double MeshSize { get; private set; }
    }
}
