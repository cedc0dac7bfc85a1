/*
 * Declares a section that lists the curve members using it and reports whether it includes a
 * material.
 */
using System.Collections.Generic;

namespace Bentley.Structural.Ism.Api_9_0
{
public interface IIsmSection : IIsmObject, IIsmPropertyHolder
{
IList<IIsmCurveMember> UsedByCurveMembers { get; }
bool IncludesMaterial { get; }

}
}
