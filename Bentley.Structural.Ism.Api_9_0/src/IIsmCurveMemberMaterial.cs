/*
 * A material that lists the curve members using it; this is the type held by
 * IIsmCurveMember.Material.
 */
using System.Collections.Generic;

namespace Bentley.Structural.Ism.Api_9_0
{
    // CurveMemberMaterial
    public interface IIsmCurveMemberMaterial : IIsmMaterial, IIsmObject, IIsmPropertyHolder
    {
        IList<IIsmCurveMember> UsedByCurveMembers
        {
            get;
        }
    }
}
