namespace ConnectionDesignFramework.Joint
{
    using SteelFrameConnectionElements.Definitions.Connectors;

    /// <summary>
    /// The gusset as the uniform force method takes it: which interface takes the moment.
    /// </summary>
    public partial class GussetBeamBracesJoint
    {
        public RGussetInfo GussetInfo => new RGussetInfo { MomentProvidedBy = MomentProvidedBy };
    }
}
