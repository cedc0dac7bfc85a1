using Bentley.GeometryNET;
using System;

namespace Bentley.Structural.PanelCreator
{
  public class Node
  {
    #region Constructor
    public Node(string id, double xCoord, double yCoord, double zCoord, NodeKind nodeKind = NodeKind.Boundary)
    {
      Id = id;
      m_point = new DPoint3d(xCoord, yCoord, zCoord);
      NodeKind = nodeKind;
    }

    public Node(string id, DPoint3d point, NodeKind nodeKind = NodeKind.Boundary)
    {
      Id = id;
      m_point = point;
      NodeKind = nodeKind;
    }
    #endregion

    #region Member variables
    DPoint3d m_point;
    #endregion

    #region Methods
    public Node TransformNode(DVector3d axisOfRotation, Angle rotationAngle)
    {
      // Rodrigues' formula needs a unit axis; only the local copy is normalized.
      axisOfRotation.NormalizeInPlace();
      // Treats the point as a vector from the origin, so rotation is about an axis through the
      // origin, not through the node.
      DVector3d originalVec = new DVector3d(m_point);
      // Example: rotating (1,0,0) by 90 degrees about Z gives principal 0, p2 0, p3 1. The cross
      // product is (0,1,0), so the result is (0,1,0).
      double principal = (1.0 - Math.Cos(rotationAngle.Radians)) * axisOfRotation.DotProduct(originalVec);
      double p2 = Math.Cos(rotationAngle.Radians);
      double p3 = Math.Sin(rotationAngle.Radians);

      // Uses Rodrigues' rotation formula, <p1,p2,p3> = k*(1 - Cos(theta))*dotProduct(k,<i,j,k>) + <i,j,k>Cos(theta) + Sin(theta)(k X <i,j,k>) where <p1,p2,p3> = rotated vector, <i,j,k> = original vector, k = axisOfRotation normalized to unit length
      DVector3d rotatedVec = principal * axisOfRotation + p2 * originalVec + p3 * axisOfRotation.CrossProduct(originalVec);
      // Returns a new node with the same Id and NodeKind; this node is unchanged.
      return new Node(Id, new DPoint3d(rotatedVec), NodeKind);
    }
    #endregion

    #region Properties
    public string Id { get; }

    public NodeKind NodeKind { get; }

    public double X { get => m_point.X; }

    public double Y { get => m_point.Y; }

    public double Z { get => m_point.Z; }

    public DPoint3d Point { get { return m_point; } }
    #endregion
  }

  public enum NodeKind
  {
    /// <summary>
    /// Indicates that the node lies along the perimeter of the zone 
    /// </summary>
    Boundary,

    /// <summary>
    /// Indicates that the node lies inside perimeter of the zone
    /// </summary>
    Internal
  }
}
