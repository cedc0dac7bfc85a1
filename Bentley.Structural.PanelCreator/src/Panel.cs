/*
 * Stores a panel's edges and nodes in dictionaries keyed by ids the caller supplies. Each stored
 * item is read back as a new list snapshot.
 */
using Bentley.GeometryNET;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.Structural.PanelCreator
{
  public class Panel
  {
    #region Member Variables
    Dictionary<string, Edge> m_edges = new Dictionary<string, Edge>();
    Dictionary<string, Node> m_nodes = new Dictionary<string, Node>();
    #endregion

    #region Constructor
    public Panel(string id)
    {
      Id = id;
    }
    #endregion

    #region Properties

    public string Id { get; }

    #endregion

    #region Public Methods
    public void AddEdge(string id, Edge edge)
    {
      // Dictionary.Add throws on a duplicate or null id. The key is not checked against edge.Id.
      m_edges.Add(id, edge);
    }

    public void AddNode(string id, Node node)
    {
      m_nodes.Add(id, node);
    }
    #endregion

    #region Properties
    /// <summary>
    /// Each read copies the values into a new list, so changes to it do not reach the panel. Order
    /// follows dictionary enumeration.
    /// </summary>
    public IReadOnlyList<Edge> Edges => m_edges.Values.ToList();

    public IReadOnlyList<Node> Nodes => m_nodes.Values.ToList();
    #endregion

    #region Static members
    static string m_sEdgePrefix = "ZE";
    #endregion

    #region Private methods
    int m_edgeId;
    /// <summary>
    /// The counter is per instance and pre-incremented, so the first id is "ZE1", then "ZE2".
    /// </summary>
    private string GetNextEdgeId() => m_sEdgePrefix + (++m_edgeId).ToString();
    #endregion
  }
}
