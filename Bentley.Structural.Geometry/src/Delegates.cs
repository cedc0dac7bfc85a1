using System.Collections.Generic;

namespace Bentley.Structural.Geometry
{
    /// <summary>Gives the nodes of the model to a collector.</summary>
    public delegate IEnumerable<SNode> EnumerateNodesDelegate();

    /// <summary>Gives the lines of the model to a collector.</summary>
    public delegate IEnumerable<SLine> EnumerateLinesDelegate();

    /// <summary>Gives the polygons (surfaces) of the model to a collector.</summary>
    public delegate IEnumerable<SPolygon> EnumeratePolygonsDelegate();

    /// <summary>Gives the openings of the surface whose source object is passed.</summary>
    public delegate IEnumerable<SPolygon> EnumerateOpeningsDelegate(object surfaceSource);

    /// <summary>Raised when a running process is cancelled.</summary>
    public delegate void ProccessCanceledDelegate();
}
