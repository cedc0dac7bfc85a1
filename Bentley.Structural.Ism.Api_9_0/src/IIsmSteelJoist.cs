/*
 * Declares a joist section with a bearing and joist kind, which builds its chord and web geometry
 * for a given span.
 */
using System.Collections.Generic;

namespace Bentley.Structural.Ism.Api_9_0
{
public interface IIsmSteelJoist: IIsmSection
{
IsmSteelJoistBearing? Bearing { get; }

IsmSteelJoistKind? JoistKind { get; }

/// <summary>
/// C# requires an implementation to assign every out value before returning, so topChord,
/// bottomChord and web are set even when the call returns false.
/// </summary>
bool GetProfile(double spanLength, out IIsmCurve2D topChord, out IIsmCurve2D bottomChord, out IList<IIsmLineSegment2D> web);
}
}
