/*
 * Groups a named set of frame forces with the design rule codes that apply to them; both sequences
 * are copied to lists at construction.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.Structural.ConcreteDesignCore
{
  public abstract class FrameForceSet : IFrameForceSet
  {
    protected FrameForceSet() { }

    protected FrameForceSet(string name, IEnumerable<IFrameForce> forces, IEnumerable<int> applicableDesignRules)
      {
      m_name = name;
      m_forceList = forces.ToList();
      m_designRules = applicableDesignRules.ToList();
      }

    private readonly List<int> m_designRules;

    public IReadOnlyList<int> DesignRules => m_designRules;

    private readonly List<IFrameForce> m_forceList;

    public IReadOnlyList<IFrameForce> FrameForces => m_forceList;

    private readonly string m_name;

    public string Name => m_name;

    public bool UsesDesignRule(int designRule)
      {
      // Linear search of the rule codes; true if the code appears at least once.
      return m_designRules.Contains(designRule);
      }
    }
}
