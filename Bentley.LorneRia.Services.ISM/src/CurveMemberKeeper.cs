/*
 * Screens a curve member through checks in a fixed order, and the first failure decides the logged
 * reason. The location must be a line segment, or a polyline of at most two control points. The
 * load resistance must not be explicitly Unset. The first and last nodes must differ, and the
 * start and end points must differ. A null member is rejected without logging, and any exception
 * logs an invalid-member omission.
 */
using System;
using Bentley.Structural.Ism.Api_9_0;

namespace Bentley.LorneRia.Services.ISM
{
	internal class CurveMemberKeeper
	{
		internal bool Keep(IIsmCurveMember Member)
		{
			bool keep;
			try
			{
				if (Member == null)
				{
					keep = false;
				}
				else
				{
					IsmCurve3DType curveType = Member.Location.CurveType;
					// Any curve type other than these two is logged with the same
					// more-than-two-points reason as a long polyline.
					if (curveType != IsmCurve3DType.LineSegment && curveType != IsmCurve3DType.Polyline)
					{
                        Omission.Add(EOmission.CurveMemberLocationMoreThan2Points);
						keep = false;
					}
					else if (curveType == IsmCurve3DType.Polyline && Member.Location.ControlPointCount > 2)
					{
                        Omission.Add(EOmission.CurveMemberLocationMoreThan2Points);
						keep = false;
					}
					else
					{
						IsmLoadResistance? loadResistance = ((IIsmMember)Member).LoadResistance;
						// A missing load resistance (null) passes; only an explicit Unset value is
						// rejected.
						if (loadResistance.HasValue && loadResistance.GetValueOrDefault() == IsmLoadResistance.Unset)
						{
                            Omission.Add(EOmission.CurveMemberLoadResistanceInvalid);
							keep = false;
						}
						else if (((IIsmMember)Member).Nodes.Count >= 2 && ((IIsmObject)Member.FirstNode).Id == ((IIsmObject)Member.LastNode).Id)
						{
                            Omission.Add(EOmission.CurveMemberZeroLength);
							keep = false;
						}
						else if (!Member.Location.StartPoint.Equals(Member.Location.EndPoint))
						{
							keep = true;
						}
						else
						{
                            Omission.Add(EOmission.CurveMemberZeroLength);
							keep = false;
						}
					}
				}
			}
			catch
			{
                Omission.Add(EOmission.CurveMemberInvalid);
				keep = false;
			}
			return keep;
		}
	}
}
