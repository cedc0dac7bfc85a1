namespace ConnectionDesignFramework.Joint
{
    public class GussetBeamBracesJointDXF : GussetBeamBracesJoint
    {
    }
}
