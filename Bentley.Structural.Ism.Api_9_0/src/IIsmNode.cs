using System.Collections.Generic;

namespace Bentley.Structural.Ism.Api_9_0
{
    /// <summary>
    /// A point where members meet.
    /// </summary>
    public interface IIsmNode : IIsmObject
    {
        IIsmPoint3D Location { get; set; }

        IList<IIsmMember> Members { get; }

        void AddMember(IIsmMember member);
    }
}
