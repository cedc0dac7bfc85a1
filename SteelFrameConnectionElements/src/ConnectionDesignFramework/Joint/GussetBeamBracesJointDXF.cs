namespace ConnectionDesignFramework.Joint
{
    /// <summary>
    /// The gusset joint of beams and braces as its connection registers it: the joint's data, with
    /// the drawing's dimensions behind them.
    /// </summary>
    public class GussetBeamBracesJointDXF : GussetBeamBracesJoint
    {
    }
}
