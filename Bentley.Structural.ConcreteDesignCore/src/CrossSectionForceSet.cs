/*
 * Names a fixed group of cross-section forces together with the design rule numbers that apply to
 * them. The constructor copies both sequences into lists, so later changes to the caller's
 * sequences do not reach the set. UsesDesignRule tests membership with a linear search.
 */
using System.Collections.Generic;
using System.Linq;

namespace Bentley.Structural.ConcreteDesignCore
{
    public class CrossSectionForceSet : ICrossSectionForceSet
    {
        private readonly string m_name;
        private readonly List<ICrossSectionForce> m_forceList;
        private readonly List<int> m_designRules;
        protected CrossSectionForceSet(string name, IEnumerable<ICrossSectionForce> forces, IEnumerable<int> applicableDesignRules)
        {
            m_name = name;       
            m_forceList = forces.ToList();
            m_designRules = applicableDesignRules.ToList();
        }
        public IReadOnlyList<ICrossSectionForce> SectionForces { get { return m_forceList; } }
        public IReadOnlyList<int> DesignRules { get { return m_designRules; } }
        public string Name { get { return m_name; } }
        public bool UsesDesignRule(int designRule)
        {
            return m_designRules.Contains(designRule);
        }

   }
}
