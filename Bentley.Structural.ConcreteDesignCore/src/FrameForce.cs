/*
 * Holds one named force case for a frame as an ordered list of span forces, plus a flag for
 * whether they are consistent along the frame.
 */
using System.Collections.Generic;
using System.Linq;

namespace Bentley.Structural.ConcreteDesignCore
{
  public class FrameForce : IFrameForce
  {
    protected FrameForce() { }

    public FrameForce(string name, IEnumerable<ISpanForce> spanForces, bool areConsistentAlongFrame)
      {
      m_spanForces = spanForces.ToList();
      m_areConsistentAlongFrame = areConsistentAlongFrame;
      m_name = name;
      }

    private List<ISpanForce> m_spanForces;

    public IReadOnlyList<ISpanForce> SpanForces => m_spanForces;

    private readonly bool m_areConsistentAlongFrame;

    public bool AreConsistentForces => m_areConsistentAlongFrame;

    private readonly string m_name;

    public string Name => m_name;

    public bool IsIdentical(IFrameForce otherFrameForce)
      {
      // Identical means the same span count with each span force matching the one at the same
      // index. Name and flag are not compared, and two empty lists match.
      if (SpanForces.Count() == otherFrameForce.SpanForces.Count())
        {
        for (int i = 0; i < SpanForces.Count(); i++)
          {
          if (!SpanForces[i].IsIdentical(otherFrameForce.SpanForces[i]))
            return false;
          }
        }
      else
        return false;

      return true;
      }
    }
}
