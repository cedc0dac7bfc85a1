/*
 * Aggregates span analyses into a frame result. Span analyses are copied at construction and their
 * error and warning codes are gathered. Failing criteria are combined on demand into an empty
 * criteria object supplied by a subclass.
 */
using System.Collections.Generic;
using System.Linq;

namespace Bentley.Structural.ConcreteDesignCore
{
  public abstract class FrameAnalysis : IFrameAnalysis
  {
    protected FrameAnalysis() { }

    protected FrameAnalysis(IEnumerable<ISpanAnalysis> spanAnalyses)
      {
      m_spanAnalyses = spanAnalyses.ToList();
      // Codes are appended in span order and duplicates are kept.
      foreach(ISpanAnalysis spanAnalysis in spanAnalyses)
        {
        m_errors.AddRange(spanAnalysis.Errors);
        }
      foreach (ISpanAnalysis spanAnalysis in spanAnalyses)
        {
        m_warnings.AddRange(spanAnalysis.Warnings);
        }
      }

    public IReadOnlyList<ISpanAnalysis> SpanAnalyses => m_spanAnalyses;

    private readonly List<ISpanAnalysis> m_spanAnalyses;

    public abstract ICriteria EmptyCriteria();

    public ICriteria Criteria
    {
      get
      {
        // Criteria are rebuilt on every read by folding each span's failing criteria into a fresh
        // empty set.
        ICriteria criteria = EmptyCriteria();
        foreach(var spanAnalysis in m_spanAnalyses)
          {
          criteria = criteria.WithCriteriaAdded(spanAnalysis.FailingCriteria);
          }
        return criteria;
        }
      }

    private readonly List<int> m_errors = new List<int>();
    private readonly List<int> m_warnings = new List<int>();
    public IReadOnlyList<int> Errors => m_errors;
    public IReadOnlyList<int> Warnings => m_warnings;

    public abstract IFrameAnalysis WithAnalysisIncorporated(IFrameAnalysis otherAnalysis);
    }
}
