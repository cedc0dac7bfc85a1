using System;

namespace Bentley.Structural.Ism.Api_9_0
{
    /// <summary>
    /// A force and moment at one point of a member.
    /// </summary>
    public interface IIsmPointForceMemberLoad : IIsmForceMemberLoad
    {
        IIsmPoint3D Location { get; set; }

        IIsmPoint3D Force { get; set; }

        IIsmPoint3D Moment { get; set; }

        /// <summary>
        /// True when the load acts on a node rather than along the member.
        /// </summary>
        Nullable<Boolean> IsNodalLoad { get; set; }
    }
}
