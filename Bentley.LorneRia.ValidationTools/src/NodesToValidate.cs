/*
 * Holds the nodes and enforced displacements passed to a nodes validator, and a status that the
 * validator's run writes back. Nodes and Displacements are fixed at construction, while Status
 * keeps the enum default until it is set.
 */
using System.Collections.Generic;
using Bentley.LorneRia.Services.ModelData;

namespace Bentley.LorneRia.ValidationTools
{
    public class NodesToValidate
    {
        private readonly IEnumerable<Node> m_nodes;
        private ValidationStatus m_status;
        private readonly List<NodalEnforcedDisplacement> m_displacements;

        public NodesToValidate(IEnumerable<Node> nodes, List<NodalEnforcedDisplacement> displacements)
        {
            m_nodes = nodes;
            m_displacements = displacements;
        }        

        public IEnumerable<Node> Nodes => m_nodes;

        public ValidationStatus Status
        {
            get { return m_status; }
            set { m_status = value; }
        }

        public List<NodalEnforcedDisplacement> Displacements => m_displacements;
    }
}
