using System.Collections.Generic;
using System.Linq;

using Bentley.Structural.ConcreteDesignCore;

namespace Bentley.Structural.Aci318_14
{
    /// <summary>
    /// This extra layer is needed in C# rather than the C++ parent version inhereted in order to allow covariance with the IAci interface.
    /// </summary>
    internal class AciFrameForceSet : FrameForceSet
                                          , IAciFrameForceSet
    {
        private AciFrameForceSet()
        {
        }

        public AciFrameForceSet
            (string name, 
             IEnumerable<AciFrameForce> forces,
             IEnumerable<AciDesignRule> applicableDesignRules)
            : base(name, forces.ToList(), applicableDesignRules.Cast<int>().ToList())
        {
        }

        public new IReadOnlyList<IAciFrameForce> FrameForces
        {
            // Builds a new list on every access.
            get { return base.FrameForces.ToList().Cast<IAciFrameForce>().ToList(); }
        }

        public new IReadOnlyList<AciDesignRule> DesignRules
        {
            get { return base.DesignRules.ToList().CastToAciDesignRule(); }
        }

        string IAciFrameForceSet.Name
        {
            get { return base.Name; }
        }
    }
}
