/*
 * Stores the gusset-joint design options that callers read through IModelJointDesignGussetGB: a
 * restraint flag, the seismic-provisions flag and the braced frame type. The fields are plain
 * pass-through storage with no checks, and a new object reports false, false and the enum's zero
 * value until callers assign them.
 */
using GBConnectionDesign;

namespace ConnectionDesignFramework.Model
{
    class ModelJointDesignGussetGB : IModelJointDesignGussetGB
    {
        bool m_HasRestraint;
        bool m_ConsiderSeismicProvisions;
        BracedFrameType m_BracedFrameType;
        public ModelJointDesignGussetGB()
        {
        }
        public bool HasRestraint
        {
            get
            {
                return m_HasRestraint;
            }

            set
            {
                m_HasRestraint = value;
            }
        }

        public bool ConsiderSeismicProvisions
        {
            get
            {
                return m_ConsiderSeismicProvisions;
            }

            set
            {
                m_ConsiderSeismicProvisions = value;
            }
        }

        public BracedFrameType BracedFrameType
        {
            get
            {
                return m_BracedFrameType;
            }

            set
            {
                m_BracedFrameType = value;
            }
        }
    }
}
