/*
 * Load case object with a description, a nullable cause, a nullable analysis kind and a nullable
 * self-weight flag. It creates point, curve and surface force loads on members, each with a string
 * id, and lists its loads. It can be assigned to a substructure, with or without its loads.
 */
using System.Collections.Generic;
namespace Bentley.Structural.Ism.Api_9_0
{
    public interface IIsmLoadCase : IIsmObject
    {
        string Description { get; set; }
        IsmLoadCause? LoadCause { get; set; }
        IsmAnalysisKind? AnalysisKind { get; set; }
        void AssignToSubStructure(IIsmSubStructure ismSubStructure, bool includeLoads);
        bool? IncludesSelfWeightLoads { get; set; }
        /// <summary>
        /// A surface force requires an IIsmSurfaceMember, while point and curve forces accept any
        /// IIsmMember.
        /// </summary>
        IIsmPointForceMemberLoad AddPointForce(IIsmMember member, string id);
        IIsmCurveForceMemberLoad AddCurveForce(IIsmMember member, string id);
        IIsmSurfaceForceMemberLoad AddSurfaceForce(IIsmSurfaceMember member, string id);
        IList<IIsmLoad> Loads { get; }
        bool CopyCompatibleShadowLoadCause();
    }
}
