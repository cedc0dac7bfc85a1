/*
 * Represents a straight edge between two nodes, recording the id and spec of the segment it came
 * from. Its line is built from the nodes' points once, at construction.
 */
using Bentley.GeometryNET;

namespace Bentley.Structural.PanelCreator
{
  public class Edge
  {
    #region Constructor   
    public Edge(string id, Node startNode, Node endNode, string parentSegmentId, SegmentSpec parentSegmentSpec = SegmentSpec.Hard)
    {
      Id = id;
      StartNode = startNode;
      EndNode = endNode;
      ParentSegmentId = parentSegmentId;
      ParentSegmentSpec = parentSegmentSpec;
      // The line captures the node points at construction. Node.TransformNode returns a new Node
      // instead of moving the existing one, so a rotated edge needs a new Edge.
      Line = new LineSegment(startNode.Point, endNode.Point);
    }
    #endregion

    #region Properties
    public string Id { get; }

    public string ParentSegmentId { get; }

    public SegmentSpec ParentSegmentSpec { get; }

    public Node StartNode { get; }

    public Node EndNode { get; }

    public LineSegment Line { get; }
    #endregion
  }
}
