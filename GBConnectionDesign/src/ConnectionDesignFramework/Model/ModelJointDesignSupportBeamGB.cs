/*
 * Empty implementation of IModelJointDesignSupportBeamGB; it holds no state and adds no members.
 */
using ConnectionDesignFramework.Model;

namespace ConnectionDesignFramework.Model
{
    class ModelJointDesignSupportBeamGB : IModelJointDesignSupportBeamGB
    {      
        public ModelJointDesignSupportBeamGB()
        {
            // intentionally left blank
        }
    }
}
