using System;
using Bentley.Structural.Ism.Api_9_0;

namespace Bentley.LorneRia.Services.ISM
{
	/// <summary>
	/// Keeps straight two-point members with a known load resistance and non-zero length.
	/// </summary>
	internal class CurveMemberKeeper
	{
		internal bool Keep(IIsmCurveMember Member)
		{
			bool flag;
			try
			{
				// A null member is rejected without an omission entry.
				if (Member == null)
				{
					flag = false;
				}
				else
				{
					IsmCurve3DType curveType = Member.Location.CurveType;
					if (curveType != IsmCurve3DType.LineSegment && curveType != IsmCurve3DType.Polyline)
					{
                        Omission.Add(EOmission.CurveMemberLocationMoreThan2Points);
						flag = false;
					}
					else if (curveType == IsmCurve3DType.Polyline && Member.Location.ControlPointCount > 2)
					{
                        Omission.Add(EOmission.CurveMemberLocationMoreThan2Points);
						flag = false;
					}
					else
					{
						IsmLoadResistance? loadResistance = ((IIsmMember)Member).LoadResistance;
						// A missing load resistance is allowed; only an explicit Unknown is
						// rejected.
						if (loadResistance.HasValue && loadResistance.GetValueOrDefault() == IsmLoadResistance.Unset)
						{
                            Omission.Add(EOmission.CurveMemberLoadResistanceInvalid);
							flag = false;
						}
						else if (((IIsmMember)Member).Nodes.Count >= 2 && ((IIsmObject)Member.FirstNode).Id == ((IIsmObject)Member.LastNode).Id)
						{
                            Omission.Add(EOmission.CurveMemberZeroLength);
							flag = false;
						}
						else if (!Member.Location.StartPoint.Equals(Member.Location.EndPoint))
						{
							flag = true;
						}
						else
						{
                            Omission.Add(EOmission.CurveMemberZeroLength);
							flag = false;
						}
					}
				}
			}
			catch
			{
                Omission.Add(EOmission.CurveMemberInvalid);
				flag = false;
			}
			return flag;
		}
	}
}
