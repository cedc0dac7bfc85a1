/*
 * Builds AISC 341-05 seismic joint checks. The constructor picks a factor set for the chosen
 * design method and wraps it, with a new result calculator, in one CDesignCodeAISC341_05 that the
 * object keeps for its whole life. The column, beam and plastic-hinge factories only package their
 * numbers into value objects. The joint factories then hand those objects, plus the shared design
 * code, to CAISC341RigidFrameJoint. All joints made by one instance therefore share the same
 * factors and the same calculator, so any reference the design code records lands on that one
 * calculator.
 */
using Bentley.Structural.SteelDesign;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Member;
using Bentley.Structural.AiscSteelDesign.AISC360_05.DesignCode;
using Bentley.Structural.AiscSteelDesign.AISC341_05.DesignCode;


namespace Bentley.Structural.AiscSteelDesign.AISC341_05
{
    class CAISC341Code_05 : IAISC341Code_05, IAISC341Code
    {
        /// <summary>
        /// Built once in the constructor and passed unchanged to every joint; it is never replaced.
        /// </summary>
        readonly IDesignCodeAISC341_05 m_designCode;

        /// <summary>
        /// Maps LRFD to the LRFD 2005 factors and ASD to the ASD 2005 factors; any other value,
        /// such as an integer cast to the enum, falls back to LRFD.
        /// </summary>
        CFactors CreateFactors( EDesignMethod designMethod )
        {
            switch (designMethod)
            {
                case EDesignMethod.LRFD:
                    return new AISC360_05.DesignCode.CFactorsLRFD2005();

                case EDesignMethod.ASD:
                    return new AISC360_05.DesignCode.CFactorsASD2005();

                default:
                    return new AISC360_05.DesignCode.CFactorsLRFD2005();
            }
        }

        public CAISC341Code_05( EDesignMethod designMethod )
        {
            // The design code stores the factors and reads them in its formulas, so they are
            // created first; each CAISC341Code_05 instance gets its own fresh calculator.
            m_designCode = new CDesignCodeAISC341_05( CreateFactors( designMethod ), new CResultCalculator() );
        }

        public IJointColumn CreateJointColumn( double Fy, double Z, double Ag, double Pc, double d )
        {
            return new CJointColumn( Fy, Z, Ag, Pc, d );
        }

        public IJointBeam CreateJointBeam( double Fy, double Ry, double Z )
        {
            return new CJointBeam( Fy, Ry, Z );
        }

        public IJointPlasticHinge CreateJointPlasticHinge( double Lh, double Sh, double Vg )
        {
            return new CJointPlasticHinge( Lh, Sh, Vg);
        }

        public IAISC341RigidFrameJoint CreateJointFull(
            IJointColumn bottomColumn,
            IJointColumn topColumn,
            IJointBeam rightBeam,
            IJointBeam leftBeam,
            IJointPlasticHinge rightPlasticHinge,
            IJointPlasticHinge leftPlasticHinge)
        {
            // Fills every slot. The right beam pairs with the right hinge and the left beam with
            // the left hinge, so swapping arguments attaches hinge data to the wrong beam.
            return new CAISC341RigidFrameJoint( bottomColumn, topColumn, rightBeam, leftBeam, rightPlasticHinge, leftPlasticHinge, m_designCode);
        }

        public IAISC341RigidFrameJoint CreateJointBotRight( IJointColumn bottomColumn, IJointBeam rightBeam, IJointPlasticHinge rightPlasticHinge )
        {
            // A beam and its hinge are always left out together; here the top column and the whole
            // left side are passed as null.
            return new CAISC341RigidFrameJoint( bottomColumn, null, rightBeam, null, rightPlasticHinge, null, m_designCode );
        }

        public IAISC341RigidFrameJoint CreateJointBotLeft( IJointColumn bottomColumn, IJointBeam leftBeam, IJointPlasticHinge leftPlasticHinge)
        {
            return new CAISC341RigidFrameJoint( bottomColumn, null, null, leftBeam, null, leftPlasticHinge, m_designCode );
        }

        public IAISC341RigidFrameJoint CreateJointBotTopRight(
            IJointColumn bottomColumn,
            IJointColumn topColumn,
            IJointBeam rightBeam,
            IJointPlasticHinge rightPlasticHinge)
        {
            return new CAISC341RigidFrameJoint( bottomColumn, topColumn, rightBeam, null, rightPlasticHinge, null, m_designCode );
        }

        public IAISC341RigidFrameJoint CreateJointBotTopLeft(
            IJointColumn bottomColumn,
            IJointColumn topColumn,
            IJointBeam leftBeam,
            IJointPlasticHinge leftPlasticHinge)
        {
            // Mirror of CreateJointBotTopRight, with the right beam and right hinge passed as
            // null.
            return new CAISC341RigidFrameJoint( bottomColumn, topColumn, null, leftBeam, null, leftPlasticHinge, m_designCode );
        }

        public IAISC341RigidFrameJoint CreateJointBotRightLeft(
            IJointColumn bottomColumn,
            IJointBeam rightBeam,
            IJointBeam leftBeam,
            IJointPlasticHinge rightPlasticHinge,
            IJointPlasticHinge leftPlasticHinge)
        {
            return new CAISC341RigidFrameJoint( bottomColumn, null, rightBeam, leftBeam, rightPlasticHinge, leftPlasticHinge, m_designCode );
        }
    }
}
