/*
 * Factory contract for the AISC 341 joint check, implemented by CAISC341Code_05. Callers first
 * build column, beam and plastic-hinge value objects. They then pass them to one of six joint
 * methods that differ only in which slots around the joint are filled. Every variant takes a
 * bottom column, and beams and hinges come in matching right or left pairs.
 */
namespace Bentley.Structural.AiscSteelDesign
{
    public interface IAISC341Code
    {
        IJointColumn CreateJointColumn( double Fy, double Z, double Ag, double Pc, double d );

        IJointBeam CreateJointBeam( double Fy, double Ry, double Z );

        IJointPlasticHinge CreateJointPlasticHinge(
            double Lh,
            double Sh,
            double Vg);

        /// <summary>
        /// Fills all six slots; each other joint method takes a subset of these arguments.
        /// </summary>
        IAISC341RigidFrameJoint CreateJointFull(
            IJointColumn bottomColumn,
            IJointColumn topColumn,
            IJointBeam rightBeam,
            IJointBeam leftBeam,
            IJointPlasticHinge rightPlasticHinge,
            IJointPlasticHinge leftPlasticHinge);

        IAISC341RigidFrameJoint CreateJointBotRight(
            IJointColumn bottomColumn,
            IJointBeam rightBeam,
            IJointPlasticHinge rightPlasticHinge);

        IAISC341RigidFrameJoint CreateJointBotLeft(
            IJointColumn bottomColumn,
            IJointBeam leftBeam,
            IJointPlasticHinge leftPlasticHinge);

        IAISC341RigidFrameJoint CreateJointBotTopRight(
            IJointColumn bottomColumn,
            IJointColumn topColumn,
            IJointBeam rightBeam,
            IJointPlasticHinge rightPlasticHinge);

        IAISC341RigidFrameJoint CreateJointBotTopLeft(
            IJointColumn bottomColumn,
            IJointColumn topColumn,
            IJointBeam leftBeam,
            IJointPlasticHinge leftPlasticHinge);

        IAISC341RigidFrameJoint CreateJointBotRightLeft(
            IJointColumn bottomColumn,
            IJointBeam rightBeam,
            IJointBeam leftBeam,
            IJointPlasticHinge rightPlasticHinge,
            IJointPlasticHinge leftPlasticHinge);
    }
}
