/*
 * Holds a frame's spans, copying the given sequence into a list at construction and exposing it
 * read-only.
 */
using System.Collections.Generic;
using System.Linq;

namespace Bentley.Structural.ConcreteDesignCore
{
  public class Frame : IFrame
  {
    protected Frame() { }

    public Frame(IEnumerable<ISpan> spans)
      {
      m_spanList = spans.ToList();
      }

    private List<ISpan> m_spanList;

    public IReadOnlyList<ISpan> Spans => m_spanList;
    }
}
