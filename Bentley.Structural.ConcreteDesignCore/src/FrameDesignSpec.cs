/*
 * Builds a frame's design specification span by span: specs are appended in call order and read
 * back by zero-based index, and an out-of-range index throws from the list.
 */
using System.Collections.Generic;

namespace Bentley.Structural.ConcreteDesignCore
{
  public class FrameDesignSpec : IFrameDesignSpec
  {
    private List<ISpanDesignSpec> m_spanDesignSpecs = new List<ISpanDesignSpec>();
    private bool m_fullyBuilt = false;

    public void AddSpanDesignSpec(ISpanDesignSpec designSpec)
      {
      m_spanDesignSpecs.Add(designSpec);
      }

    public void FinishedBuilding()
      {
      m_fullyBuilt = true;
      }

    public int SpanCount => m_spanDesignSpecs.Count;

    public ISpanDesignSpec SpanDesignSpecAt(int index)
      {
      return m_spanDesignSpecs[index];
      }
    }
}
