/*
 * Stores the moment-connection design options: the seismic flag, the moment frame type, and the
 * shear between plastic hinges for the beam and for the opposite beam. Each property is a plain
 * read/write over its own field, with no unit conversion or range check, so the shear values come
 * back exactly as they were set. A fresh object reports false, the enum's zero value and 0.0 for
 * both shears.
 */
using GBConnectionDesign;

namespace ConnectionDesignFramework.Model
{
    class ModelJointDesignSupportBeamMomentGB : IModelJointDesignSupportBeamMomentGB
    {
        bool m_ConsiderSeismicProvisions;
        MomentFrameType m_FrameType;
        double m_ShearBetweenPlasticHingesAtBeam;
        double m_ShearBetweenPlasticHingesAtOppositeBeam;

        public ModelJointDesignSupportBeamMomentGB()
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

        public MomentFrameType MomentFrameType
        {
            get
            {
                return m_FrameType;
            }

            set
            {
                m_FrameType = value;
            }
        }

        public double ShearBetweenPlasticHingesAtBeam
        {
            get
            {
                return m_ShearBetweenPlasticHingesAtBeam;
            }

            set
            {
                m_ShearBetweenPlasticHingesAtBeam = value;
            }
        }

        public double ShearBetweenPlasticHingesAtOppositeBeam
        {
            get
            {
                return m_ShearBetweenPlasticHingesAtOppositeBeam;
            }

            set
            {
                m_ShearBetweenPlasticHingesAtOppositeBeam = value;
            }
        }
    }
}
