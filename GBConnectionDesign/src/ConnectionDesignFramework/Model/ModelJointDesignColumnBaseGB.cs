/*
 * Stores the column-base design options: whether seismic provisions apply, the braced frame type
 * and the seismic design category. Each property reads and writes its own backing field with no
 * validation or side effects. An object made by the empty constructor reports false and each
 * enum's zero value until these are set.
 */
using GBConnectionDesign;
using SteelFrameConnectionElements;

namespace ConnectionDesignFramework.Model
{
    class ModelJointDesignColumnBaseGB : IModelJointDesignColumnBaseGB
    {
        bool m_ConsiderSeismicProvisions;
        GBConnectionDesign.BracedFrameType m_BracedFrameType;
        SteelFrameConnectionElements.SeismicDesignCategory m_SeismicDesignCategory;
        public ModelJointDesignColumnBaseGB()
        {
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

        public GBConnectionDesign.BracedFrameType BracedFrameType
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

        public SteelFrameConnectionElements.SeismicDesignCategory SeismicDesignCategory
        {
            get
            {
                return m_SeismicDesignCategory;
            }

            set
            {
                m_SeismicDesignCategory = value;
            }
        }
    }
}
