/*
 * Aggregates span designs into a frame design, gathering their error and warning codes and
 * reporting whether any span carries longitudinal or transverse reinforcement; merging designs is
 * left to subclasses.
 */
using System.Collections.Generic;
using System.Linq;

namespace Bentley.Structural.ConcreteDesignCore
{
  public abstract class FrameDesign : IFrameDesign
  {
    protected FrameDesign() { }

    public FrameDesign(IEnumerable<ISpanDesign> spanDesigns)
      {
      m_spanDesigns = spanDesigns.ToList();
      foreach (ISpanDesign spanDesign in m_spanDesigns)
        {
        m_errors.AddRange(spanDesign.Errors);
        m_warnings.AddRange(spanDesign.Warnings);
        }
      // Distinct drops repeated codes across spans and keeps the first occurrence of each in span
      // order.
      m_errors = m_errors.Distinct().ToList();
      m_warnings = m_warnings.Distinct().ToList();
      }

    private List<ISpanDesign> m_spanDesigns;

    public IReadOnlyList<ISpanDesign> SpanDesigns => m_spanDesigns;

    private List<int> m_errors = new List<int>();
    private List<int> m_warnings = new List<int>();

    public IReadOnlyList<int> Errors => m_errors;
    public IReadOnlyList<int> Warnings => m_warnings;

    public abstract IFrameDesign WithDesignIncorporated(IFrameDesign otherDesign);

    public abstract IFrameDesign WithDesignAdded(IFrameDesign otherDesign);

    public bool HasLongitudinalRebar
      {
      get
        {
        // Returns true as soon as one span reports the rebar; a frame with no spans gives false.
        // The transverse check below works the same way.
        foreach(var spanDesign in m_spanDesigns)
          {
          if (spanDesign.HasLongitudinalRebar)
            return true;
          }
        return false;
        }
      }

    public bool HasTransverseRebar
      {
      get
        {
        foreach (var spanDesign in m_spanDesigns)
          {
          if (spanDesign.HasTransverseRebar)
            return true;
          }
        return false;
        }
      }
    }
}
