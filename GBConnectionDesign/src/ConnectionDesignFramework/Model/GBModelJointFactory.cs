/*
 * Creates the design-option objects for moment, gusset and column-base joints; each call returns a
 * new, separate instance, so settings on one object do not carry into another.
 */
using GBConnectionDesign;

namespace ConnectionDesignFramework.Model
{
    public class GBModelJointFactory : IGBModelJointFactory
    {
        public IModelJointDesignSupportBeamMomentGB CreateModelJointDesignSupportBeamMomentGB()
        {
            return new ModelJointDesignSupportBeamMomentGB();
        }
        public IModelJointDesignGussetGB CreateModelJointDesignGussetGB()
        {
            return new ModelJointDesignGussetGB();
        }

        public IModelJointDesignColumnBaseGB CreateModelJointDesignColumnBaseGB()
        {
           return new ModelJointDesignColumnBaseGB();
        }
    }
}
