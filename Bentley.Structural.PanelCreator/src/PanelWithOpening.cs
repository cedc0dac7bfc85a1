using System.Collections.Generic;
using System.Linq;

namespace Bentley.Structural.PanelCreator
{
  using Bentley.GeometryNET;

  public class ZoneOpening
  {
    #region Member Variables
    /// <summary>
    /// Stores the caller's list itself, so later changes to that list show up in NodesOfOpening.
    /// </summary>
    List<string> m_boundingNodes;
    #endregion

    #region Constructor
    public ZoneOpening(List<string> boundingNodes)
    {
      m_boundingNodes = boundingNodes;
    }
    #endregion

    #region Properties

    /// <summary>
    /// A null list passed to the constructor throws here on access, not at construction.
    /// </summary>
    public IReadOnlyList<string> NodesOfOpening => m_boundingNodes.ToList();

    #endregion
  }

  public class ZoneSegment
  {
    #region Member Variables
    DSegment3d m_lineSegment;
    List<Edge> m_edges = new List<Edge>();
    #endregion

    #region Constructor
    /// <summary>
    /// Without explicit arguments, a segment is a hard boundary segment.
    /// </summary>
    public ZoneSegment(string id, Node startNode, Node endNode, SegmentKind segmentKind = SegmentKind.Boundary, SegmentSpec segmentSpec = SegmentSpec.Hard)
    {
      Id = id;
      StartNode = startNode;
      EndNode = endNode;
      SegmentKind = segmentKind;
      SegmentSpecification = segmentSpec;
      // Fixed at construction from the nodes' points as they were then.
      m_lineSegment = new DSegment3d(startNode.Point, endNode.Point);
    }
    #endregion

    #region Properties
    public string Id { get; }

    public SegmentKind SegmentKind { get; }

    public SegmentSpec SegmentSpecification { get; }

    public Node StartNode { get; }

    public Node EndNode { get; }

    public DSegment3d Line { get { return m_lineSegment; } }
    #endregion

    #region Methods

    public void AddEdge(Edge edge)
    {
      // Duplicates and nulls are accepted without any check.
      m_edges.Add(edge);
    }
    #endregion
  }

  public enum SegmentKind
  {
    /// <summary>
    /// Indicates that the segment lies along the perimeter of the zone 
    /// </summary>
    Boundary,

    /// <summary>
    /// Indicates that the segment lies inside perimeter of the zone
    /// </summary>
    Internal
  }

  public enum SegmentSpec
  {
    /// <summary>
    /// Indicates that the segment is a hard segment (which means it should exist in the final zone)
    ///  </summary>
    Hard,

    /// <summary>
    /// Indicates that the segment should be ignored when comparing the a zone to a predefined template
    /// </summary>
    Ignore,

    /// <summary>
    /// Indicates that the segment shold be ignored when using the zone to split panels
    /// </summary>
    Virtual
  }
}
