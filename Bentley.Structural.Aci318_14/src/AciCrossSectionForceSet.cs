/*
 * Wraps a named set of ACI section forces and applicable design rules in the core
 * CrossSectionForceSet. Both lists are converted with Cast for the base constructor, and they are
 * converted back to ACI types each time DesignRules or SectionForces is read.
 */
using Bentley.Structural.ConcreteDesignCore;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.Structural.Aci318_14
{
    class AciCrossSectionForceSet : CrossSectionForceSet, IAciCrossSectionForceSet
    {
        public AciCrossSectionForceSet(string name, IEnumerable<AciCrossSectionForce> forces, IEnumerable<AciDesignRule> applicableDesignRules)
            : base(name, forces.ToList().Cast(), applicableDesignRules.ToList().Cast())
        {
        }

        public IReadOnlyList<AciDesignRule> DesignRules => base.DesignRules.ToList().CastToAciDesignRule();

        public IReadOnlyList<IAciCrossSectionForce> SectionForces => base.SectionForces.ToList().Cast();
        string IAciCrossSectionForceSet.Name => base.Name;
    }
}
