/*
 * Holds a mutable list of node indices; NodeIdxs returns the live list, which callers fill and
 * read directly.
 */
using System.Collections.Generic;

namespace Bentley.Structural.ModelMeshGenerator
{
  public class BoundingNodeIds
  {
    private List<int> m_nodeIdxs;

    public BoundingNodeIds() 
    {
      m_nodeIdxs = new List<int>();
    } 

    public List<int> NodeIdxs()
    {
      return m_nodeIdxs;
    }
  }
}
