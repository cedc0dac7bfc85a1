using System;
using System.Linq;
using UnitConversions;
using MathExtensions.XYZ;
using SteelSectionsLibrary;
using MathExtensions;

namespace Bentley.Structural.AISISteelDesign.EffectiveSectionCalculator
{
	/// <summary>
	/// Finds the effective section of a thin-walled member under one set of loads. Each segment of
	/// the curved copy of the section is reduced by its stress state, and the result is rebuilt
	/// until the centroid stops moving. Stresses are positive in compression.
	/// </summary>
	internal class EffectiveSection
	{
		/// <summary>
		/// Maximum number of iterations
		/// </summary>
		const int maxIterations = 100;

		/// <summary>
		/// Maximum tolerance to be considered convergence in the solver
		/// </summary>
		const double maxTolerance = 0.0001;

		/// <summary>
		/// Reference to current design code
		/// </summary>
		IDesignCodeEffectiveSection m_designCode;

		/// <summary>
		/// Gross section without calculations
		/// </summary>
		ISectionCustom m_baseSection;

		/// <summary>
		/// Curved section in order to perform calculations
		/// </summary>
		ISectionCustom m_curvedSection;

		/// <summary>
		/// Curved section in order to perform calculations without effective width calculations
		/// </summary>
		ISectionCustom m_curvedGrossSection;

		/// <summary>
		/// Material
		/// </summary>
		Material m_material;

		/// <summary>
		/// Axial load
		/// </summary>
		double m_eAxial;

		/// <summary>
		/// Mxx loads
		/// </summary>
		double m_eMxx;

		/// <summary>
		/// Myy loads
		/// </summary>
		double m_eMyy;

		/// <summary>
		/// Is the analysis in local axis?
		/// </summary>
		bool m_isLocalAxisResults;

		/// <summary>
		/// Returns the maximum distance in x direction 
		/// </summary>
		/// <returns></returns>
		private double GetXmax()
		{
			// Rgc is an offset from the bounding-box midpoint. For example, MinR 0, MaxR 4 and Rgc
			// -0.5 put the centroid at 1.5, giving GetXmax 2.5 and GetXmin -1.5, both measured
			// from the centroid.
			if (m_isLocalAxisResults)
				return (m_curvedSection.MaxR - m_curvedSection.MinR) / 2 - m_curvedSection.Rgc;
			else
				return m_curvedSection.MaxRP;
		}

		/// <summary>
		/// Returns the minimum distance in x direction 
		/// </summary>
		/// <returns></returns>
		private double GetXmin()
		{
			if (m_isLocalAxisResults)
				return -(m_curvedSection.MaxR - m_curvedSection.MinR) / 2 - m_curvedSection.Rgc;
			else
				return m_curvedSection.MinRP;
		}

		/// <summary>
		/// Returns the maximum distance in y direction 
		/// </summary>
		/// <returns></returns>
		private double GetYmax()
		{
			// The same construction is used in T with Tgc.
			if (m_isLocalAxisResults)
				return (m_curvedSection.MaxT - m_curvedSection.MinT) / 2 - m_curvedSection.Tgc;
			else
				return m_curvedSection.MaxTP;
		}

		/// <summary>
		/// Returns the minimum distance in y direction 
		/// </summary>
		/// <returns></returns>
		private double GetYmin()
		{
			if (m_isLocalAxisResults)
				return -(m_curvedSection.MaxT - m_curvedSection.MinT) / 2 - m_curvedSection.Tgc;
			else
				return m_curvedSection.MinTP;
		}

		/// <summary>
		/// Returns the moement of inertia in xx axis
		/// </summary>
		/// <returns></returns>
		private double GetIxx()
		{
			// Inertias come from the base section, while fibre distances come from the curved
			// section.
			if (m_isLocalAxisResults)
				return m_baseSection.Irr;
			else
				return m_baseSection.IrrP;
		}

		/// <summary>
		/// Returns the moement of inertia in yy axis
		/// </summary>
		/// <returns></returns>
		private double GetIyy()
		{
			if (m_isLocalAxisResults)
				return m_baseSection.Itt;
			else
				return m_baseSection.IttP;
		}

		/// <summary>
		/// Returns the center of gravity in the xx axis
		/// </summary>
		/// <returns></returns>
		private double GetXgc()
		{
			// This is the absolute centroid: the bounding-box midpoint plus Rgc. Outside local
			// axes it is rotated by AngleP so it matches the points rotated in CalcStresses.
			if (m_isLocalAxisResults)
			{
				return (m_curvedSection.MaxR + m_curvedSection.MinR) / 2 + m_curvedSection.Rgc;
			}
			else
			{
				double x = (m_curvedSection.MaxR + m_curvedSection.MinR) / 2 + m_curvedSection.Rgc;
				double y = (m_curvedSection.MaxT + m_curvedSection.MinT) / 2 + m_curvedSection.Tgc;
				return RotateCoordsToPrincipalAxes(m_curvedSection.AngleP, new xyz(x, y)).x;
			}
		}

		/// <summary>
		/// This overload is for a section other than the curved one; the rotation uses that
		/// section's own AngleP.
		/// </summary>
		private double GetXgc(ISectionCustom section)
		{
			if (m_isLocalAxisResults)
			{
				return (section.MaxR + section.MinR) / 2 + section.Rgc;
			}
			else
			{
				double x = (section.MaxR + section.MinR) / 2 + section.Rgc;
				double y = (section.MaxT + section.MinT) / 2 + section.Tgc;
				return RotateCoordsToPrincipalAxes(section.AngleP, new xyz(x, y)).x;
			}
		}

		/// <summary>
		/// Returns the center of gravity in the yy axis
		/// </summary>
		/// <returns></returns>
		private double GetYgc()
		{
			if (m_isLocalAxisResults)
			{
				return (m_curvedSection.MaxT + m_curvedSection.MinT) / 2 + m_curvedSection.Tgc;
			}
			else
			{
				double x = (m_curvedSection.MaxR + m_curvedSection.MinR) / 2 + m_curvedSection.Rgc;
				double y = (m_curvedSection.MaxT + m_curvedSection.MinT) / 2 + m_curvedSection.Tgc;
				return RotateCoordsToPrincipalAxes(m_curvedSection.AngleP, new xyz(x, y)).y;
			}
		}

		/// <summary>
		/// Returns the center of gravity in the yy axis
		/// </summary>
		/// <returns></returns>
		private double GetYgc(ISectionCustom section)
		{
			if (m_isLocalAxisResults)
			{
				return (section.MaxT + section.MinT) / 2 + section.Tgc;
			}
			else
			{
				double x = (section.MaxR + section.MinR) / 2 + section.Rgc;
				double y = (section.MaxT + section.MinT) / 2 + section.Tgc;
				return RotateCoordsToPrincipalAxes(section.AngleP, new xyz(x, y)).y;
			}
		}

		/// <summary>
		/// Returns the axial load
		/// </summary>
		/// <returns></returns>
		private double GetAxial()
		{
			return m_eAxial;
		}

		/// <summary>
		/// Returns the bending moment at Mxx
		/// </summary>
		/// <returns></returns>
		private double GetMxx()
		{
			return m_eMxx;
		}

		/// <summary>
		/// Returns the bending moment at Myy
		/// </summary>
		/// <returns></returns>
		private double GetMyy()
		{
			return m_eMyy;
		}

		/// <summary>
		/// Return the thickness of an element based on the segment index from the curved section
		/// </summary>
		/// <param name="segmentIndex"></param>
		/// <returns></returns>
		private double GetThickness(int segmentIndex)
		{
			return m_curvedSection.Segments[segmentIndex].Thickness;
		}

		/// <summary>
		/// Return the flat width of an element based on the segment index from the curved section
		/// </summary>
		/// <param name="segmentIndex"></param>
		/// <returns></returns>
		private double GetFlatWidth(int segmentIndex)
		{
			return m_curvedSection.Segments[segmentIndex].Length;
		}

		/// <summary>
		/// Returns the angle between the segments
		/// </summary>
		/// <param name="segment1"></param>
		/// <param name="segment2"></param>
		/// <returns></returns>
		private double GetAngleBetweenSegmets(ISectionCustomSegment segment1, ISectionCustomSegment segment2)
		{
			xyz a = new xyz(segment1.StartPoint.R, segment1.StartPoint.T);
			xyz b = new xyz(segment1.EndPoint.R, segment1.EndPoint.T);
			xyz c = new xyz(segment2.StartPoint.R, segment2.StartPoint.T);
			xyz d = new xyz(segment2.EndPoint.R, segment2.EndPoint.T);
			// Both direction vectors run from end to start, so the result depends on how the
			// segments are drawn. A perpendicular pair gives π/2, and two collinear segments drawn
			// the same way give 0. The result is in radians within [0, π], and zero-length
			// segments divide by zero.
			return Math.Acos(((c.x - d.x) * (a.x - b.x) + (c.y - d.y) * (a.y - b.y)) / (segment1.Length * segment2.Length));
		}

		/// <summary>
		/// Returns the out to out dimensions of the element
		/// </summary>
		/// <param name="segmentIndex"></param>
		/// <returns></returns>
		private double GetOutToOutDimensions(int segmentIndex)
		{
			// With neighbours at both ends, the outline is offset by half a thickness to each
			// face. The segment's ends are projected on its own axis, and the widest span plus one
			// thickness is the out-to-out size.
			GetConnectedSegments(segmentIndex, out ISectionCustomSegment segmentL, out ISectionCustomSegment segmentR);
			ISectionCustomSegment seg = m_baseSection.Segments[segmentIndex];
			if (segmentL != null && segmentR != null)
			{
				xyz[] points = new xyz[4];
				if (seg.StartPoint == segmentL.EndPoint)
					points[0] = new xyz(segmentL.StartPoint.R, segmentL.StartPoint.T);
				else
					points[0] = new xyz(segmentL.EndPoint.R, segmentL.EndPoint.T);
				points[1] = new xyz(seg.StartPoint.R, seg.StartPoint.T);
				points[2] = new xyz(seg.EndPoint.R, seg.EndPoint.T);
				if (seg.EndPoint == segmentR.StartPoint)
					points[3] = new xyz(segmentR.EndPoint.R, segmentR.EndPoint.T);
				else
					points[3] = new xyz(segmentR.StartPoint.R, segmentR.StartPoint.T);
				
				var axis = AxisBuilder.Create(seg.StartPoint.R, seg.StartPoint.T, seg.EndPoint.R, seg.EndPoint.T);
				// A degenerate segment with no axis gives zero.
				if (axis == null)
					return 0;
				MathXYZ.OffsetXY(-seg.Thickness / 2, ref points, MathEx.ZERO * Length.In);
				double minX = axis.ToLocal(points[1]).x;
				double maxX = axis.ToLocal(points[2]).x;
				MathXYZ.OffsetXY(seg.Thickness, ref points, MathEx.ZERO * Length.In);
				minX = Math.Min(minX, axis.ToLocal(points[1]).x);
				maxX = Math.Max(maxX, axis.ToLocal(points[2]).x);
				return maxX - minX + seg.Thickness;
			}
			else
			{
				// At a free end the size is the flat length plus half a thickness. For example, 4
				// in with 0.1 in thickness gives 4.05 in.
				return seg.Length + seg.Thickness / 2;
			}
		}

		/// <summary>
		/// Returno the intermediate point separated from start point of the segment by a distance
		/// </summary>
		/// <param name="segmentIndex"></param>
		/// <param name="distance"></param>
		/// <returns></returns>
		private xyz GetIntermediatePoint(int segmentIndex, double distance)
		{
			xyz start = new xyz(m_curvedSection.Segments[segmentIndex].StartPoint.R, m_curvedSection.Segments[segmentIndex].StartPoint.T);
			xyz direction = new xyz(m_curvedSection.Segments[segmentIndex].EndPoint.R, m_curvedSection.Segments[segmentIndex].EndPoint.T) - start;
			// The distance runs from the start along the unit direction, so a zero-length segment
			// has no direction.
			return start + distance * direction.Unitary();
		}

		/// <summary>
		/// Returns the coordinates x and y of the points rotated at the principal axes
		/// </summary>
		/// <param name="mainAngle"></param>
		/// <param name="point"></param>
		private xyz RotateCoordsToPrincipalAxes(double mainAngle, xyz point)
		{
			// The local x axis points along mainAngle, so local coordinates are principal-axis
			// coordinates. A null axis sends every point to the origin.
			var axis = AxisBuilder.Create(xyz.ZERO, new xyz(Math.Cos(mainAngle), Math.Sin(mainAngle)));
			if (axis == null)
				return xyz.ZERO;
			return axis.ToLocal(point);
		}

		/// <summary>
		/// Returns the segment index from a segment
		/// </summary>
		/// <param name="segment"></param>
		/// <returns></returns>
		private int GetSegmentIndex(ISectionCustomSegment segment)
		{
			// This is a search by reference in m_baseSection; -1 means the segment is not there.
			for (int i = 0; i < m_baseSection.Segments.Count; i++)
			{
				if (m_baseSection.Segments[i] == segment)
				{
					return i;
				}
			}
			return -1;
		}

		/// <summary>
		/// Returns de element index connected to an edge stiffener
		/// </summary>
		/// <param name="edgeStiffenerIndex"></param>
		/// <returns></returns>
		private int GetElementIndexConnectedToEdgeStiffener(int edgeStiffenerIndex)
		{
			// Only a lip has an element it stiffens. The previous neighbour is preferred when both
			// exist.
			if (m_baseSection.Segments[edgeStiffenerIndex].SegmentType != ESegmentType.CF_RIGID_LIP)
				return -1;
			GetConnectedSegments(edgeStiffenerIndex, out ISectionCustomSegment segmentL, out ISectionCustomSegment segmentR);
			if (segmentL != null)
			{
				return GetSegmentIndex(segmentL);
			}
			else
			{
				return GetSegmentIndex(segmentR);
			}
		}

		/// <summary>
		///  Returns the lip index connected to an element
		/// </summary>
		/// <param name="elementIndex"></param>
		/// <returns></returns>
		private int GetLipIndexConnectedToElement(int elementIndex)
		{
			GetConnectedSegments(elementIndex, out ISectionCustomSegment segmentL, out ISectionCustomSegment segmentR);
			// The previous neighbour is checked first, so with lips at both ends the one at the
			// start is returned.
			if (segmentL != null && segmentL.SegmentType == ESegmentType.CF_RIGID_LIP)
			{
				return GetSegmentIndex(segmentL);
			}
			else if (segmentR != null && segmentR.SegmentType == ESegmentType.CF_RIGID_LIP)
			{
				return GetSegmentIndex(segmentR);
			}
			else
			{
				return -1;
			}
		}

		/// <summary>
		/// Returns the stress at a given distance of the neutral axis. The signs are given by the data of the maxStress of the section. 
		/// </summary>
		/// <param name="dist"></param>
		/// <param name="distToMax"></param>
		/// <param name="distToMin"></param>
		/// <param name="maxSectionStress"></param>
		/// <returns></returns>
		private double GetStressAtDist(double dist, double distToMax, double distToMin, double maxSectionStress)
		{
			// The stress profile is linear, scaled so the farther extreme fibre carries
			// maxSectionStress. For example, 30 ksi with distToMax 5 in, distToMin -3 in and dist
			// 2 in gives 30 * 2 / 5 = 12 ksi. The magnitude is taken first, so the signs of the
			// two fibre distances do not matter.
			double stress = Math.Abs(maxSectionStress * dist / MathEx.MaxAbs(distToMax, distToMin));
			// The result has the sign of maxSectionStress * dist. A negative dist flips the sign
			// of maxSectionStress.
			if (maxSectionStress * dist < MathEx.ZERO * UnitConversions.Force.lb / Length.In)
			{
				return -1 * stress;
			}
			return stress;
		}

		/// <summary>
		/// Returns true if a section is totally in tension
		/// </summary>
		/// <param name="maxStress"></param>
		/// <returns></returns>
		private bool SegmentTottallyInTension(double maxStress)
		{
			// Since positive means compression, a negative maximum puts both ends in tension.
			return maxStress < MathEx.ZERO * Stress.psi;
		}

		/// <summary>
		/// Returns true if a section is uniformly compressed
		/// </summary>
		/// <param name="maxStress"></param>
		/// <param name="minStress"></param>
		/// <returns></returns>
		private bool SegmentUniformlyCompressed(double maxStress, double minStress)
		{
			// This tests only for equal end stresses, not their sign, so callers rule out tension
			// first.
			return MathEx.IsZero(maxStress - minStress);
		}

		/// <summary>
		/// Returns true if a section is totally in compression
		/// </summary>
		/// <param name="maxStress"></param>
		/// <param name="minStress"></param>
		/// <returns></returns>
		private bool SegmentTotallyCompressed(double maxStress, double minStress)
		{
			return maxStress > MathEx.ZERO * Stress.psi && minStress > MathEx.ZERO * Stress.psi;
		}

		/// <summary>
		/// Returns true if a section is totally in uniform compression
		/// </summary>
		/// <param name="sectionStressData"></param>
		/// <returns></returns>
		private bool SectionInUniformCompression(SectionMaximumStressData sectionStressData)
		{
			return sectionStressData.MaxStress > MathEx.ZERO * Stress.psi && MathEx.IsEqual(sectionStressData.MaxStress, sectionStressData.MinStress);
		}

		/// <summary>
		/// Returns the curved section
		/// </summary>
		/// <param name="section"></param>
		/// <returns></returns>
		private ISectionCustom GetCurvedSection(ISectionCustom section)
		{
			// A fresh copy is built, so smoothing and property calculation never alter the
			// caller's section.
			ISectionCustom curvedSection = CustomSections.CreateCustom(section.Name, section.SectionBuiltUp != null, section.Type, Length.In4);
			int segmentsCount = section.Segments.Count;

			for (int i = 0; i < segmentsCount; i++)
			{
				var startPoint = curvedSection.AddPoint(section.Segments[i].StartPoint.R, section.Segments[i].StartPoint.T);
				var endPoint = curvedSection.AddPoint(section.Segments[i].EndPoint.R, section.Segments[i].EndPoint.T);
				startPoint.FilletRadious = section.Segments[i].StartPoint.FilletRadious;
				endPoint.FilletRadious = section.Segments[i].EndPoint.FilletRadious;
				var segment = curvedSection.AddSegment(startPoint, endPoint, section.Segments[i].Thickness);
				segment.SegmentType = section.Segments[i].SegmentType;
				segment.Closed = section.Segments[i].Closed;
				segment.IsJoin = section.Segments[i].IsJoin;
			}
			curvedSection.Smooth(5);
			// Properties are computed after smoothing, so the centroid and principal angle refer
			// to the curved outline.
			curvedSection.CalculateProperties();
			return curvedSection;
		}

		/// <summary>
		/// Returns the previus and the next segments
		/// </summary>
		/// <param name="segmentIndex"></param>
		/// <param name="previousSegment"></param>
		/// <param name="nextSegment"></param>
		private void GetConnectedSegments(int segmentIndex, out ISectionCustomSegment previousSegment, out ISectionCustomSegment nextSegment)
		{
			// Neighbours are matched by shared point objects in the base section: one sharing the
			// start point is previous, one sharing the end point is next. IsJoin segments are
			// skipped, and an output stays null at a free end.
			previousSegment = null;
			nextSegment = null;
			int count = 0;
			for (int i = 0; i < m_baseSection.Segments.Count; i++)
			{
				if (m_baseSection.Segments[i] != m_baseSection.Segments[segmentIndex] && !m_baseSection.Segments[i].IsJoin)
				{
					// Scanning stops once more than one neighbour has been counted.
					if (count > 1)
						return;
					if (m_baseSection.Segments[segmentIndex].StartPoint == m_baseSection.Segments[i].StartPoint ||
						m_baseSection.Segments[segmentIndex].StartPoint == m_baseSection.Segments[i].EndPoint)
					{
						previousSegment = m_baseSection.Segments[i];
						count++;
					}
					if (m_baseSection.Segments[segmentIndex].EndPoint == m_baseSection.Segments[i].StartPoint ||
						m_baseSection.Segments[segmentIndex].EndPoint == m_baseSection.Segments[i].EndPoint)
					{
						nextSegment = m_baseSection.Segments[i];
						count++;
					}
				}
			}
		}

		/// <summary>
		/// Returns the stresses at the extremes of a segment.
		/// </summary>
		/// <param name="section">Section, it could be the base section or the effective section</param>
		/// <param name="segmentIndex">Segment to calculate the stresses</param>
		/// <param name="distanceXToGc"></param>
		/// <param name="distanceYToGc"></param>
		/// <param name="maxStressData">Stresses of both base section and effective section</param>
		/// <param name="startStress">Stress of the start of a segment. Positive value means compression</param>
		/// <param name="endStress">Stress of the end of a segment. Positive value means compression</param>
		/// <param name="maxStress">Maximum of the stress at start and at the ennd. Positive value means compression</param>
		/// <param name="minStress">Minimum stress</param>
		private void CalcStresses(ISectionCustom section, int segmentIndex, double distanceXToGc, double distanceYToGc, SectionMaximumStressData maxStressData, out double startStress, out double endStress, out double maxStress, out double minStress)
		{
			// These defaults are the section's uniform stress. They stand when the stress data
			// carries no bending distances, or when the shifted centroid sits on the extreme
			// fibre.
			startStress = maxStressData.MaxStress;
			endStress = maxStressData.MaxStress;
			maxStress = maxStressData.MaxStress;
			minStress = maxStressData.MaxStress;

			xyz startPoint, endPoint;
			// Local results use R,T as they are. Otherwise points are rotated into the principal
			// axes of the curved section, which is the frame GetXgc and GetYgc work in.
			if (m_isLocalAxisResults)
			{
				startPoint = new xyz(section.Segments[segmentIndex].StartPoint.R, section.Segments[segmentIndex].StartPoint.T);
				endPoint = new xyz(section.Segments[segmentIndex].EndPoint.R, section.Segments[segmentIndex].EndPoint.T);
			}
			else
			{
				startPoint = RotateCoordsToPrincipalAxes(m_curvedSection.AngleP, new xyz(section.Segments[segmentIndex].StartPoint.R, section.Segments[segmentIndex].StartPoint.T));
				endPoint = RotateCoordsToPrincipalAxes(m_curvedSection.AngleP, new xyz(section.Segments[segmentIndex].EndPoint.R, section.Segments[segmentIndex].EndPoint.T));
			}

			// A non-zero Y distance means the stress varies with y, and is checked before X.
			// CalcMaxStress fills distances along one axis only.
			if (Math.Abs(maxStressData.DistanceYmax) > MathEx.ZERO * Length.In)
			{
				if (Math.Abs(maxStressData.DistanceYmax - distanceYToGc) < MathEx.ZERO * Length.In)
					return;

				// Points are measured from the gross centroid plus the current shift, that is,
				// from the effective centroid of the previous pass.
				startStress = GetStressAtDist(startPoint.y - GetYgc() - distanceYToGc, maxStressData.DistanceYmax - distanceYToGc, maxStressData.DistanceYmin - distanceYToGc, maxStressData.MaxStress);
				endStress = GetStressAtDist(endPoint.y - GetYgc() - distanceYToGc, maxStressData.DistanceYmax - distanceYToGc, maxStressData.DistanceYmin - distanceYToGc, maxStressData.MaxStress);
			}
			else if (Math.Abs(maxStressData.DistanceXmax) > MathEx.ZERO * Length.In)
			{
				if (Math.Abs(maxStressData.DistanceXmax - distanceXToGc) < MathEx.ZERO * Length.In)
					return;

				startStress = GetStressAtDist(startPoint.x - GetXgc() - distanceXToGc, maxStressData.DistanceXmax - distanceXToGc, maxStressData.DistanceXmin - distanceXToGc, maxStressData.MaxStress);
				endStress = GetStressAtDist(endPoint.x - GetXgc() - distanceXToGc, maxStressData.DistanceXmax - distanceXToGc, maxStressData.DistanceXmin - distanceXToGc, maxStressData.MaxStress);
			}
			// The comparison is signed, so maxStress is the more compressed end.
			maxStress = Math.Max(startStress, endStress);
			minStress = Math.Min(startStress, endStress);
		}

		/// <summary>
		/// Return the stress for the gross section unreduced by the effective section properties
		/// </summary>
		/// <param name="segmentIndex"></param>
		/// <param name="distanceXToGc"></param>
		/// <param name="distanceYToGc"></param>
		/// <param name="maxStressData"></param>
		/// <param name="startStress"></param>
		/// <param name="endStress"></param>
		/// <param name="maxStress"></param>
		/// <param name="minStress"></param>
		private void CalcStressesUnreducedSection(int segmentIndex, double distanceXToGc, double distanceYToGc, SectionMaximumStressData maxStressData, out double startStress, out double endStress, out double maxStress, out double minStress)
		{
			startStress = maxStressData.MaxStress;
			endStress = maxStressData.MaxStress;
			maxStress = maxStressData.MaxStress;
			minStress = maxStressData.MaxStress;

			xyz startPoint, endPoint;
			// This works like CalcStresses but always on m_curvedGrossSection, with that section's
			// own principal angle and centroid.
			if (m_isLocalAxisResults)
			{
				startPoint = new xyz(m_curvedGrossSection.Segments[segmentIndex].StartPoint.R, m_curvedGrossSection.Segments[segmentIndex].StartPoint.T);
				endPoint = new xyz(m_curvedGrossSection.Segments[segmentIndex].EndPoint.R, m_curvedGrossSection.Segments[segmentIndex].EndPoint.T);
			}
			else
			{
				startPoint = RotateCoordsToPrincipalAxes(m_curvedGrossSection.AngleP, new xyz(m_curvedGrossSection.Segments[segmentIndex].StartPoint.R, m_curvedGrossSection.Segments[segmentIndex].StartPoint.T));
				endPoint = RotateCoordsToPrincipalAxes(m_curvedGrossSection.AngleP, new xyz(m_curvedGrossSection.Segments[segmentIndex].EndPoint.R, m_curvedGrossSection.Segments[segmentIndex].EndPoint.T));
			}

			if (Math.Abs(maxStressData.DistanceYmax) > MathEx.ZERO * Length.In)
			{
				if (Math.Abs(maxStressData.DistanceYmax - distanceYToGc) < MathEx.ZERO * Length.In)
					return;

				startStress = GetStressAtDist(startPoint.y - GetYgc(m_curvedGrossSection) - distanceYToGc, maxStressData.DistanceYmax - distanceYToGc, maxStressData.DistanceYmin - distanceYToGc, maxStressData.MaxStress);
				endStress = GetStressAtDist(endPoint.y - GetYgc(m_curvedGrossSection) - distanceYToGc, maxStressData.DistanceYmax - distanceYToGc, maxStressData.DistanceYmin - distanceYToGc, maxStressData.MaxStress);
			}
			else if (Math.Abs(maxStressData.DistanceXmax) > MathEx.ZERO * Length.In)
			{
				if (Math.Abs(maxStressData.DistanceXmax - distanceXToGc) < MathEx.ZERO * Length.In)
					return;

				startStress = GetStressAtDist(startPoint.x - GetXgc(m_curvedGrossSection) - distanceXToGc, maxStressData.DistanceXmax - distanceXToGc, maxStressData.DistanceXmin - distanceXToGc, maxStressData.MaxStress);
				endStress = GetStressAtDist(endPoint.x - GetXgc(m_curvedGrossSection) - distanceXToGc, maxStressData.DistanceXmax - distanceXToGc, maxStressData.DistanceXmin - distanceXToGc, maxStressData.MaxStress);
			}
			maxStress = Math.Max(startStress, endStress);
			minStress = Math.Min(startStress, endStress);
		}

		/// <summary>
		/// REturns the maximum stress of the points (y,z)=(maxy,maxz), (y,z)=(-maxY,maxz),(y,z)=(maxY,-maxZ),(y,z)=(-maxY,-maxZ). those points makes that a stress is maximum.	
		/// </summary>
		/// <param name="maxStressData"></param>
		private void CalcMaxStress(out SectionMaximumStressData maxStressData)
		{
			// Axial load gives a uniform P/A stress and leaves all distances at zero. CalcStresses
			// then keeps every segment at that value, because bending is read only when the axial
			// load is zero.
			double maxStressXmax = GetAxial() / m_baseSection.Area;
			double maxStressXmin = GetAxial() / m_baseSection.Area;
			double maxDistX = 0;
			double maxDistY = 0;
			double minDistX = 0;
			double minDistY = 0;
			if (Math.Abs(GetAxial()) < MathEx.ZERO * UnitConversions.Force.lb)
			{
				// Mxx takes precedence; Myy is read only when Mxx is zero.
				if (Math.Abs(GetMxx()) > MathEx.ZERO * UnitConversions.Force.lb * Length.In)
				{
					// MaxStress goes to whichever fibre is farther from the centroid. When the
					// distances are equal (Ymax + Ymin near zero), the positive side is taken.
					if (Math.Abs(GetYmax()) > Math.Abs(GetYmin()) + MathEx.ZERO * Length.In || Math.Abs(GetYmax() + GetYmin()) < MathEx.ZERO * Length.In)
					{
						maxStressXmax = GetMxx() * GetYmax() / GetIxx();
						maxStressXmin = -(GetMxx() * GetYmin() / GetIxx());
						maxDistY = GetYmax();
						minDistY = GetYmin();
					}
					else
					{
						maxStressXmax = -(GetMxx() * GetYmin() / GetIxx());
						maxStressXmin = GetMxx() * GetYmax() / GetIxx();
						maxDistY = GetYmin();
						minDistY = GetYmax();
					}
				}
				else if (Math.Abs(GetXmax()) > Math.Abs(GetXmin()) + MathEx.ZERO * Length.In || Math.Abs(GetXmax() + GetXmin()) < MathEx.ZERO * Length.In)
				{
					// Myy enters with the opposite sign to Mxx, so a positive Myy compresses the
					// negative-x side.
					maxStressXmax = -(GetMyy() * GetXmax() / GetIyy());
					maxStressXmin = -(GetMyy() * GetXmin() / GetIyy());
					maxDistX = GetXmax();
					minDistX = GetXmin();
				}
				else
				{
					maxStressXmax = -(GetMyy() * GetXmin() / GetIyy());
					maxStressXmin = -(GetMyy() * GetXmax() / GetIyy());
					maxDistX = GetXmin();
					minDistX = GetXmax();
				}
			}
			maxStressData = new SectionMaximumStressData(maxStressXmax, maxStressXmin, maxDistX, maxDistY, minDistX, minDistY);
		}

		/// <summary>
		/// Return the out to out dimensions of the element
		/// </summary>
		/// <param name="segmentIndex"></param>
		/// <param name="distanceXToGc"></param>
		/// <param name="distanceYToGc"></param>
		/// <param name="stressData"></param>
		/// <param name="bo"></param>
		/// <param name="ho"></param>
		private void CalcOutToOutDimensions(int segmentIndex, double distanceXToGc, double distanceYToGc, SectionMaximumStressData stressData, out double bo, out double ho)
		{
			double ho1 = 0;
			double ho2 = 0;
			double flangeWidth = GetOutToOutDimensions(segmentIndex);
			bo = 0;
			ho = flangeWidth;
			double stressStart = 0;
			double stressEnd = 0;
			double stressAB = 0;
			double stressAMIN = 0;
			// ho is this element's own out-to-out size. bo comes from the first neighbour
			// (previous, then next) whose minimum stress is compression, otherwise from the larger
			// of the two.
			GetConnectedSegments(segmentIndex, out ISectionCustomSegment segmentL, out ISectionCustomSegment segmentR);
			if (segmentL != null)
			{
				int segmentIndex1 = GetSegmentIndex(segmentL);
				ho1 = GetOutToOutDimensions(segmentIndex1);
				CalcStresses(m_baseSection, segmentIndex1, distanceXToGc, distanceYToGc, stressData, out stressStart, out stressEnd, out stressAB, out stressAMIN);
				if (Math.Sign(stressAMIN) > MathEx.ZERO * Stress.psi)
				{
					bo = ho1;
					return;
				}
			}
			if (segmentR != null)
			{
				int segmentIndex2 = GetSegmentIndex(segmentR);
				ho2 = GetOutToOutDimensions(segmentIndex2);
				CalcStresses(m_baseSection, segmentIndex2, distanceXToGc, distanceYToGc, stressData, out stressStart, out stressEnd, out stressAB, out stressAMIN);
				if (Math.Sign(stressAMIN) > MathEx.ZERO * Stress.psi)
				{
					bo = ho2;
					return;
				}
			}
			// This is reached when neither neighbour is fully compressed.
			if (ho1 > MathEx.ZERO * Length.In)
			{
				bo = ho1;
			}
			if (ho2 > MathEx.ZERO * Length.In)
			{
				bo = Math.Max(bo, ho2);
			}
		}

		private void CalcEffectiveWidthsCorners(int segmentIndex, out double startWidth, out double endWidth)
		{
			// The whole flat length is kept, so FillSectionWithEffectiveWidths adds the full
			// segment.
			startWidth = m_curvedSection.Segments[segmentIndex].Length;
			endWidth = 0;
		}

		/// <summary>
		/// Returns the effective width for uniformly compresssed elements
		/// </summary>
		/// <param name="segmentIndex"></param>
		/// <param name="k"></param>
		/// <param name="f"></param>
		/// <returns></returns>
		private double GetEffectiveWidthForUniformlyCompressedElements(int segmentIndex, double k, double f)
		{
			// k selects the case. The chain runs from elastic buckling stress to slenderness, then
			// reduction factor, then effective width.
			double fcr = m_designCode.FcrPlateElastickBucklingStress(k, m_material.E, GetThickness(segmentIndex), m_material.Mu, GetFlatWidth(segmentIndex));
			double lambda = m_designCode.LambdaSlendernessFactor(f, fcr);
			double rho = m_designCode.RhoReductionFactor(lambda);
			return m_designCode.EffectiveWidthForStiffenedElements(GetFlatWidth(segmentIndex), rho, lambda);
		}

		/// <summary>
		/// Returns the effective segments of the stiffened elements
		/// </summary>
		/// <param name="segmentIndex"></param>
		/// <param name="distanceXToGc"></param>
		/// <param name="distanceYToGc"></param>
		/// <param name="maxStressData"></param>
		/// <param name="startWidth"></param>
		/// <param name="endWidth"></param>
		private void CalculateEffectiveWidthsOfStiffenedElements(int segmentIndex, double distanceXToGc, double distanceYToGc, SectionMaximumStressData maxStressData,
			out double startWidth, out double endWidth)
		{
			double startStress;
			double endStress;
			double maxStress;
			double minStress;
			CalcStresses(m_curvedSection, segmentIndex, distanceXToGc, distanceYToGc, maxStressData, out startStress, out endStress, out maxStress, out minStress);

			// A full flat width as startWidth keeps the segment whole, for example when it is all
			// in tension.
			startWidth = GetFlatWidth(segmentIndex);
			endWidth = 0;
			if (SegmentTottallyInTension(maxStress))
				return;

			if (SegmentUniformlyCompressed(maxStress, minStress))
			{
				double k = m_designCode.PlateBucklingCoefficientForUniformlyCompressedStiffenedElements();
				double b = GetEffectiveWidthForUniformlyCompressedElements(segmentIndex, k, maxStress);
				// Under uniform compression the effective width is split equally between the two
				// ends.
				startWidth = b / 2;
				endWidth = b / 2;
				return;
			}
			double psi = m_designCode.PsiRatio(minStress, maxStress);
			double b1;
			double b2;
			// This is case I: part of the element is in tension.
			if (minStress < MathEx.ZERO * Stress.psi)
			{
				double k = m_designCode.PlateBucklingCoefficientForStiffenedElementsUnderStressGradientCaseI(psi);
				double b = GetEffectiveWidthForUniformlyCompressedElements(segmentIndex, k, maxStress);
				double bo;
				double ho;
				CalcOutToOutDimensions(segmentIndex, distanceXToGc, distanceYToGc, maxStressData, out bo, out ho);
				// The out-to-out ratio ho/bo chooses the formula pair, with 4 as the limit.
				if (ho / bo <= 4)
				{
					b1 = m_designCode.EffectiveWidthB1ForStiffenedElementsUnderStressGradientCaseI(b, psi);
					b2 = m_designCode.EffectiveWidthB2ForStiffenedElementsUnderStressGradientCaseI(b, b1, psi);
				}
				else
				{
					b1 = m_designCode.EffectiveWidthB1ForStiffenedElementsUnderStressGradientCaseIForOutToOutDimensionsRatioGreaterThanFour(b, psi);
					b2 = m_designCode.EffectiveWidthB2ForStiffenedElementsUnderStressGradientCaseIForOutToOutDimensionsRatioGreaterThanFour(b, b1, psi);
				}
				// The tension zone is added to b2 as fully effective. For example, maxStress 30
				// ksi, minStress -10 ksi and flat width 8 in give 10 / 40 * 8 = 2 in.
				b2 += -minStress / (maxStress - minStress) * GetFlatWidth(segmentIndex);
			}
			else
			{
				// This is case II: both ends are in compression, with a gradient.
				double k = m_designCode.PlateBucklingCoefficientForStiffenedElementsUnderStressGradientCaseII(psi);
				double b = GetEffectiveWidthForUniformlyCompressedElements(segmentIndex, k, maxStress);
				b1 = m_designCode.EffectiveWidthB1ForStiffenedElementsUnderStressGradientCaseII(b, psi);
				b2 = m_designCode.EffectiveWidthB2ForStiffenedElementsUnderStressGradientCaseII(b, b1);
			}
			// b1 and b2 swap ends depending on which end carries maxStress.
			if (maxStress - startStress < MathEx.ZERO * Stress.psi)
			{
				startWidth = b2;
				endWidth = b1;
				return;
			}
			startWidth = b1;
			endWidth = b2;
		}

		/// <summary>
		/// Returns the effective segments of the unstiffened elements
		/// </summary>
		/// <param name="segmentIndex"></param>
		/// <param name="distanceXToGc"></param>
		/// <param name="distanceYToGc"></param>
		/// <param name="maxStressData"></param>
		/// <param name="startWidth"></param>
		/// <param name="endWidth"></param>
		private void CalculateEffectiveWidthsOfUnstiffenedElementes(int segmentIndex, double distanceXToGc, double distanceYToGc, SectionMaximumStressData maxStressData,
			out double startWidth, out double endWidth)
		{
			double stressStart;
			double stressEnd;
			double stressMaxAB;
			double stressMinAB;
			CalcStresses(m_curvedSection, segmentIndex, distanceXToGc, distanceYToGc, maxStressData, out stressStart, out stressEnd, out stressMaxAB, out stressMinAB);
			startWidth = GetFlatWidth(segmentIndex);
			endWidth = 0;
			// A segment entirely in tension stays whole.
			if (stressMaxAB < MathEx.ZERO * Stress.psi)
				return;
			GetConnectedSegments(segmentIndex, out ISectionCustomSegment segmentL, out ISectionCustomSegment segmentR);
			bool isSegmentLNull = segmentL == null;
			bool isSegmentRNull = segmentR == null;
			double eff;
			if (SegmentUniformlyCompressed(stressMaxAB, stressMinAB))
			{
				double k = m_designCode.PlateBucklingCoefficientForUniformlyCompressedUnstiffenedElements();
				eff = GetEffectiveWidthForUniformlyCompressedElements(segmentIndex, k, stressMaxAB);
			}
			else
			{
				// This is true when the end without a neighbour is not the one at maxStress. It
				// selects case A when the element is totally compressed, and case ii rather than
				// case i when it is partially compressed.
				bool extremeEffect = (isSegmentLNull && MathEx.IsZero(stressMaxAB - stressEnd)) ||
					(isSegmentRNull && MathEx.IsZero(stressMaxAB - stressStart));
				double psi = m_designCode.PsiRatio(stressMinAB, stressMaxAB);
				if (SegmentTotallyCompressed(stressMaxAB, stressMinAB))
				{
					double k = 0;
					if (extremeEffect)
						k = m_designCode.PlateBucklingCoefficientForUnstiffenedElementsTotallyCompressedCaseA(psi);
					else
						k = m_designCode.PlateBucklingCoefficientForUnstiffenedElementsTotallyCompressedCaseB(psi);
					eff = GetEffectiveWidthForUniformlyCompressedElements(segmentIndex, k, stressMaxAB);
				}
				else
				{
					// Partially compressed elements take their stresses from the unreduced gross
					// section, with no centroid shift.
					CalcStressesUnreducedSection(segmentIndex, 0, 0, maxStressData, out stressStart, out stressEnd, out stressMaxAB, out stressMinAB);
					psi = m_designCode.PsiRatio(stressMinAB, stressMaxAB);
					if (!extremeEffect)
					{
						double k = m_designCode.PlateBucklingCoefficientForUnstiffenedElementsPartiallyCompressedCasei(psi);
						double fcr = m_designCode.FcrPlateElastickBucklingStress(k, m_material.E, GetThickness(segmentIndex), m_material.Mu, GetFlatWidth(segmentIndex));
						double lamb = m_designCode.LambdaSlendernessFactor(stressMaxAB, fcr);
						double rho = m_designCode.RhoReductionFactorForUnstiffenedElementsPartiallyCompressedCasei(psi, lamb);
						eff = m_designCode.EffectiveWidthForStiffenedElements(GetFlatWidth(segmentIndex), rho, lamb);
					}
					else if (psi < 1)
					{
						double k = m_designCode.PlateBucklingCoefficientForUnstiffenedElementsPartiallyCompressedCaseii(psi);
						double fcr = m_designCode.FcrPlateElastickBucklingStress(k, m_material.E, GetThickness(segmentIndex), m_material.Mu, GetFlatWidth(segmentIndex));
						double lamb = m_designCode.LambdaSlendernessFactor(stressMaxAB, fcr);
						double rho = m_designCode.RhoReductionFactorForUnstiffenedElementsPartiallyCompressedCaseii(psi, lamb);
						eff = m_designCode.EffectiveWidthForStiffenedElements(GetFlatWidth(segmentIndex), rho, lamb);

					}
					else
					{
						// For psi of 1 or more, rho and lambda are both passed as 1.
						eff = m_designCode.EffectiveWidthForStiffenedElements(GetFlatWidth(segmentIndex), 1, 1);
					}
				}
			}
			// The kept width is measured from the edge that has a neighbour: from the start when
			// the end is free, otherwise from the end.
			if (isSegmentRNull)
			{
				startWidth = eff;
				endWidth = 0;
				return;
			}
			startWidth = 0;
			endWidth = eff;
		}

		/// <summary>
		/// Returns the effective segments of the lip elements
		/// </summary>
		/// <param name="segmentIndex"></param>
		/// <param name="distanceXToGc"></param>
		/// <param name="distanceYToGc"></param>
		/// <param name="maxStressData"></param>
		/// <param name="startWidth"></param>
		/// <param name="endWidth"></param>
		private void CalculateEffectiveWidthsOfLipElements(int segmentIndex, double distanceXToGc, double distanceYToGc, SectionMaximumStressData maxStressData,
			out double startWidth, out double endWidth)
		{
			// This starts from the unstiffened result, which is later scaled by RI.
			CalculateEffectiveWidthsOfUnstiffenedElementes(segmentIndex, distanceXToGc, distanceYToGc, maxStressData, out startWidth, out endWidth);
			double stressStart;
			double stressEnd;
			double stressMaxAB;
			double stressMinAB;
			CalcStresses(m_curvedSection, segmentIndex, distanceXToGc, distanceYToGc, maxStressData, out stressStart, out stressEnd, out stressMaxAB, out stressMinAB);
			// A uniformly compressed lip in a section that is not uniformly compressed keeps the
			// unstiffened widths.
			if (SegmentUniformlyCompressed(stressMaxAB, stressMinAB) && !SectionInUniformCompression(maxStressData))
				return;
			if (SegmentTottallyInTension(stressMaxAB))
				return;
			int segmentIndexStiff = GetElementIndexConnectedToEdgeStiffener(segmentIndex);
			// The stress and S term here are those of the element the lip stiffens, not the lip's
			// own.
			CalcStresses(m_curvedSection, segmentIndexStiff, distanceXToGc, distanceYToGc, maxStressData, out stressStart, out stressEnd, out stressMaxAB, out stressMinAB);
			double sterm = m_designCode.STerm(m_material.E, stressMaxAB);
			// There is no reduction when that element is fully effective.
			if (m_designCode.IsStiffenedElementFullyEffective(GetFlatWidth(segmentIndexStiff), GetThickness(segmentIndexStiff), sterm))
				return;
			double theta = GetAngleBetweenSegmets(m_curvedSection.Segments[segmentIndex], m_curvedSection.Segments[segmentIndexStiff]);
			double aSRequiredMomentOfInertia = m_designCode.IaAdequateMomentOfInertiaOfStiffenerForElementsWithEdgeStiffener(GetFlatWidth(segmentIndexStiff), GetThickness(segmentIndexStiff), sterm);
			double sMomentOfInertia = m_designCode.MomentOfInertiaOfEdgeStiffenerIs(GetFlatWidth(segmentIndex), GetThickness(segmentIndex), theta);
			double RI = m_designCode.RIMomentOfInertiaRatio(sMomentOfInertia, aSRequiredMomentOfInertia);
			// Both ends are scaled by the same RI.
			startWidth *= RI;
			endWidth *= RI;
		}

		/// <summary>
		/// Returns the effective segments of the uniformly compressed elements with an edge stiffener
		/// </summary>
		/// <param name="segmentIndex"></param>
		/// <param name="distanceXToGc"></param>
		/// <param name="distanceYToGc"></param>
		/// <param name="maxStressData"></param>
		/// <param name="startWidth"></param>
		/// <param name="endWidth"></param>
		private void CalculateEffectiveWidthsForUniformlyCompressedElementsWithAndEdgStiffener(int segmentIndex, double distanceXToGc, double distanceYToGc, SectionMaximumStressData maxStressData,
			out double startWidth, out double endWidth)
		{
			double stressStart;
			double stressEnd;
			double stressMaxAB;
			double stressMinAB;
			CalcStresses(m_curvedSection, segmentIndex, distanceXToGc, distanceYToGc, maxStressData, out stressStart, out stressEnd, out stressMaxAB, out stressMinAB);

			startWidth = GetFlatWidth(segmentIndex);
			endWidth = 0;

			if (SegmentTottallyInTension(stressMaxAB))
				return;
			// The S term comes from the maximum stress of this element.
			double sterm = m_designCode.STerm(m_material.E, stressMaxAB);
			if (m_designCode.IsStiffenedElementFullyEffective(GetFlatWidth(segmentIndex), GetThickness(segmentIndex), sterm))
				return;
			int segmentIndexLips = GetLipIndexConnectedToElement(segmentIndex);
			double theta = GetAngleBetweenSegmets(m_curvedSection.Segments[segmentIndex], m_curvedSection.Segments[segmentIndexLips]);
			double bo, ho;
			// The outputs land crosswise: the lip's own out-to-out size goes into bo, which feeds
			// the simple-lip k.
			CalcOutToOutDimensions(segmentIndexLips, distanceXToGc, distanceYToGc, maxStressData, out ho, out bo);
			double sMomentOfInertia = m_designCode.MomentOfInertiaOfEdgeStiffenerIs(GetFlatWidth(segmentIndexLips), GetThickness(segmentIndexLips), theta);
			double aSRequiredMomentOfInertia = m_designCode.IaAdequateMomentOfInertiaOfStiffenerForElementsWithEdgeStiffener(GetFlatWidth(segmentIndex), GetThickness(segmentIndex), sterm);
			double RI = m_designCode.RIMomentOfInertiaRatio(sMomentOfInertia, aSRequiredMomentOfInertia);
			double n = m_designCode.CoefficientN(GetFlatWidth(segmentIndex), GetThickness(segmentIndex), sterm);
			double k;
			if (m_designCode.IsSimpleLipEdgerStiffener(theta))
				k = m_designCode.PlateBucklingCoefficientForUniformlyCompressedElementsWithSimpleLipEdgeStiffener(bo, GetFlatWidth(segmentIndex), RI, n);
			else
				k = m_designCode.PlateBucklingCoefficientForUniformlyCompressedElementsWithOtherEdgeStiffener(RI, n);

			double b = GetEffectiveWidthForUniformlyCompressedElements(segmentIndex, k, stressMaxAB);
			double b1 = m_designCode.EffectiveWidthB1ForUniformlyCompressedElementsWithAnEdgeStiffener(b, RI);
			double b2 = m_designCode.EffectiveWidthB2ForUniformlyCompressedElementsWithAnEdgeStiffener(b, b1);
			// Segment list order stands in for which end the lip is at. A lip after this segment
			// gets b1 at the end.
			if (segmentIndexLips > segmentIndex)
			{
				startWidth = b2;
				endWidth = b1;
			}
			else
			{
				startWidth = b1;
				endWidth = b2;
			}
		}

		/// <summary>
		/// Returns the effective segments of the elements with an edge stiffener 
		/// </summary>
		/// <param name="segmentIndex"></param>
		/// <param name="distanceXToGc"></param>
		/// <param name="distanceYToGc"></param>
		/// <param name="maxStressData"></param>
		/// <param name="startWidth"></param>
		/// <param name="endWidth"></param>
		private void CalculateEffectiveWidthsOfElementsWithAnEdgeStiffener(int segmentIndex, double distanceXToGc, double distanceYToGc, SectionMaximumStressData maxStressData,
			out double startWidth, out double endWidth)
		{
			startWidth = 0;
			endWidth = 0;
			GetConnectedSegments(segmentIndex, out ISectionCustomSegment segmentL, out ISectionCustomSegment segmentR);
			int segmentIdLip;
			// The lip is looked up on the previous neighbour first.
			if (segmentL.SegmentType == ESegmentType.CF_RIGID_LIP)
			{
				segmentIdLip = GetSegmentIndex(segmentL);
			}
			else if (segmentR.SegmentType == ESegmentType.CF_RIGID_LIP)
			{
				segmentIdLip = GetSegmentIndex(segmentR);
			}
			else
			{
				segmentIdLip = -1;
			}

			CalculateEffectiveWidthsOfLipElements(segmentIdLip, distanceXToGc, distanceYToGc, maxStressData, out double beLipL, out double beLipR);
			CalcStresses(m_curvedSection, segmentIndex, distanceXToGc, distanceYToGc, maxStressData, out double stressStart, out double stressEnd, out double stressMaxAB, out double stressMinAB);
			// If the lip is fully effective, the element is treated as stiffened on both edges.
			if (beLipL + beLipR > GetFlatWidth(segmentIdLip) - MathEx.ZERO * Length.In)
			{
				CalculateEffectiveWidthsOfStiffenedElements(segmentIndex, distanceXToGc, distanceYToGc, maxStressData, out startWidth, out endWidth);
				return;
			}
			// If the stresses change sign along the element, it is treated as unstiffened.
			if (stressStart * stressEnd < 0)
			{
				CalculateEffectiveWidthsOfUnstiffenedElementes(segmentIndex, distanceXToGc, distanceYToGc, maxStressData, out startWidth, out endWidth);
				return;
			}
			CalculateEffectiveWidthsForUniformlyCompressedElementsWithAndEdgStiffener(segmentIndex, distanceXToGc, distanceYToGc, maxStressData, out startWidth, out endWidth);
		}

		/// <summary>
		/// Returns the effective segments of the elements
		/// </summary>
		/// <param name="segmentIndex"></param>
		/// <param name="distanceXToGc"></param>
		/// <param name="distanceYToGc"></param>
		/// <param name="maxStressData"></param>
		/// <param name="b1"></param>
		/// <param name="b2"></param>
		private void CalculateEffectiveWidths(int segmentIndex, double distanceXToGc, double distanceYToGc, SectionMaximumStressData maxStressData,
			out double b1, out double b2)
		{
			b1 = 0;
			b2 = 0;
			// Widths depend on segment type. Any other type (corners included)
			// keeps its whole length.
			switch (m_curvedSection.Segments[segmentIndex].SegmentType)
			{
				case ESegmentType.CF_RIGID_STIFFENED:
					CalculateEffectiveWidthsOfStiffenedElements(segmentIndex, distanceXToGc, distanceYToGc, maxStressData, out b1, out b2);
					break;
				case ESegmentType.CF_RIGID_UNSTIFFENED:
					CalculateEffectiveWidthsOfUnstiffenedElementes(segmentIndex, distanceXToGc, distanceYToGc, maxStressData, out b1, out b2);
					break;
				case ESegmentType.CF_RIGID_LIP:
					CalculateEffectiveWidthsOfLipElements(segmentIndex, distanceXToGc, distanceYToGc, maxStressData, out b1, out b2);
					break;
				case ESegmentType.CF_RIGID_WITH_EDGE_STIFFENER:
					CalculateEffectiveWidthsOfElementsWithAnEdgeStiffener(segmentIndex, distanceXToGc, distanceYToGc, maxStressData, out b1, out b2);
					break;
				default:
					CalcEffectiveWidthsCorners(segmentIndex, out b1, out b2);
					break;
			}
		}

		/// <summary>
		/// Returns the points coordinates for the section calculation
		/// </summary>
		/// <param name="point"></param>
		private xyz GetPointForTheEffectiveSection(xyz point)
		{
			// Effective-section points are stored in principal-axis coordinates unless results are
			// local.
			if (m_isLocalAxisResults)
			{
				return point;
			}
			else
			{
				return RotateCoordsToPrincipalAxes(m_curvedSection.AngleP, point);
			}
		}

		/// <summary>
		/// Fill the section of the effective section with the proper segments given the effective widths calculated from a base section
		/// </summary>
		/// <param name="segmentIndex"></param>
		/// <param name="b1"></param>
		/// <param name="b2"></param>
		/// <param name="section"></param>
		private void FillSectionWithEffectiveWidths(int segmentIndex, double b1, double b2, ISectionCustom section)
		{
			// Widths covering the length (within tolerance) keep the segment whole. Otherwise b1
			// runs from the start and b2 back from the end, and the middle is dropped. For
			// example, length 6 in with b1 2 in and b2 1.5 in keeps 0–2 in and 4.5–6 in.
			if (b1 + b2 > m_curvedSection.Segments[segmentIndex].Length - MathEx.ZERO * Length.In)
			{
				var p1 = GetPointForTheEffectiveSection(new xyz(
					m_curvedSection.Segments[segmentIndex].StartPoint.R,
					m_curvedSection.Segments[segmentIndex].StartPoint.T));
				var p1p = section.AddPoint(p1.x, p1.y);

				var p2 = GetPointForTheEffectiveSection(new xyz(
					m_curvedSection.Segments[segmentIndex].EndPoint.R,
					m_curvedSection.Segments[segmentIndex].EndPoint.T));
				var p2p = section.AddPoint(p2.x, p2.y);

				section.AddSegment(p1p, p2p, m_curvedSection.Segments[segmentIndex].Thickness);
				return;
			}

			if (b1 > MathEx.ZERO * Length.In)
			{
				var pmid = GetIntermediatePoint(segmentIndex, b1);
				var p1 = GetPointForTheEffectiveSection(new xyz(
					m_curvedSection.Segments[segmentIndex].StartPoint.R,
					m_curvedSection.Segments[segmentIndex].StartPoint.T));
				var p1p = section.AddPoint(p1.x, p1.y);

				var p2 = GetPointForTheEffectiveSection(new xyz(pmid.x, pmid.y));
				var p2p = section.AddPoint(p2.x, p2.y);

				section.AddSegment(p1p, p2p, m_curvedSection.Segments[segmentIndex].Thickness);
			}

			if (b2 > MathEx.ZERO * Length.In)
			{
				var pmid = GetIntermediatePoint(segmentIndex,
					m_curvedSection.Segments[segmentIndex].Length - b2);
				var p1 = GetPointForTheEffectiveSection(new xyz(pmid.x, pmid.y));
				var p1p = section.AddPoint(p1.x, p1.y);

				var p2 = GetPointForTheEffectiveSection(new xyz(
					m_curvedSection.Segments[segmentIndex].EndPoint.R,
					m_curvedSection.Segments[segmentIndex].EndPoint.T));
				var p2p = section.AddPoint(p2.x, p2.y);
				section.AddSegment(p1p, p2p, m_curvedSection.Segments[segmentIndex].Thickness);
			}
		}

		/// <summary>
		/// Return the distance to the cg and the ratio to cg of the effective section
		/// </summary>
		/// <param name="effectiveSection">Section calculated with effective widths elements</param>
		/// <param name="previousDistanceXToGc"></param>
		/// <param name="previousDistanceYToGc"></param>
		/// <param name="distanceXToGc"></param>
		/// <param name="distanceYToGc"></param>
		/// <param name="ratio"></param>
		private void GetEffectiveDistanceToGcAndRatio(ISectionCustom effectiveSection,
			double previousDistanceXToGc, double previousDistanceYToGc, out double distanceXToGc, out double distanceYToGc, out double ratio)
		{
			double cgic;
			double cgoc;
			if (m_isLocalAxisResults)
			{
				// The centroid is built as in GetXgc/GetYgc, but for the effective section.
				cgic = (effectiveSection.MaxR + effectiveSection.MinR) / 2 + effectiveSection.Rgc;
				cgoc = (effectiveSection.MaxT + effectiveSection.MinT) / 2 + effectiveSection.Tgc;
			}
			else
			{
				cgic = RotateCoordsToPrincipalAxes(m_curvedSection.AngleP, new xyz((effectiveSection.MaxR + effectiveSection.MinR) / 2 + effectiveSection.Rgc, (effectiveSection.MaxT + effectiveSection.MinT) / 2 + effectiveSection.Tgc)).x;
				cgoc = RotateCoordsToPrincipalAxes(m_curvedSection.AngleP, new xyz((effectiveSection.MaxR + effectiveSection.MinR) / 2 + effectiveSection.Rgc, (effectiveSection.MaxT + effectiveSection.MinT) / 2 + effectiveSection.Tgc)).y;
			}
			// The shift is measured from the curved section's centroid.
			distanceXToGc = cgic - GetXgc();
			distanceYToGc = cgoc - GetYgc();
			// This is the convergence measure. It is the distance the effective centroid moved
			// since the previous pass, divided by the larger overall extent of the section. For
			// example, a shift of 0.002 in on a section 10 in deep gives 0.0002, which is above
			// maxTolerance, so another pass runs.
			ratio = new xyz(previousDistanceXToGc, previousDistanceYToGc).DistanceToPoint(
				new xyz(distanceXToGc, distanceYToGc)) / Math.Max(GetXmax() - GetXmin(), GetYmax() - GetYmin());

		}

		/// <summary>
		/// Initializes a new instance of the <see cref="EffectiveSection" /> class.
		/// </summary>
		/// <param name="designCode">The design code.</param>
		/// <param name="section"></param>
		/// <param name="material"></param>
		/// <param name="axial"></param>
		/// <param name="mxx"></param>
		/// <param name="myy"></param>
		/// <param name="isLocalAxis"></param>
		public EffectiveSection(IDesignCodeEffectiveSection designCode, ISectionCustom section,
			Material material, double axial,
			double mxx, double myy, bool isLocalAxis)
		{
			m_designCode = designCode;
			m_material = material;
			m_isLocalAxisResults = isLocalAxis;
			m_eAxial = axial;
			m_eMxx = mxx;
			m_eMyy = myy;
			m_baseSection = section;
			// Two separate curved copies are made. m_curvedGrossSection is read only by
			// CalcStressesUnreducedSection.
			m_curvedSection = GetCurvedSection(section);
			m_curvedGrossSection = GetCurvedSection(section);
		}

		/// <summary>
		/// Calculates the effective section from a curved section iterating the effective ections properties calculateds by this iteration (segments are rigid and the rotation does not affect to the effective widths)
		/// </summary>
		/// <returns></returns>
		public EffectiveSectionProperties CalculateEffectiveSection()
		{
			// The shift starts at zero, so the first pass measures stresses about the gross
			// centroid.
			double distanceXToGC = 0;
			double distanceYToGC = 0;
			double currentRatio = 0;
			int iterationNum = 0;
			// With no axial load and no moments nothing is reduced, so the gross properties are
			// returned without iterating.
			if (Math.Abs(GetAxial()) < MathEx.ZERO * UnitConversions.Force.lb &&
				Math.Abs(GetMxx()) < MathEx.ZERO * UnitConversions.Force.lb * Length.In &&
				Math.Abs(GetMyy()) < MathEx.ZERO * UnitConversions.Force.lb * Length.In)
				return new EffectiveSectionProperties(m_baseSection.Area, m_baseSection.SrrNeg, m_baseSection.SrrPos, m_baseSection.SttNeg, m_baseSection.SttPos);

			// Extreme-fibre stresses are computed once from the gross section. Later passes change
			// only the centroid shift that CalcStresses subtracts, never these values.
			CalcMaxStress(out SectionMaximumStressData maxStressData);
			ISectionCustom effectiveSection = CustomSections.CreateCustom(m_baseSection.Name, m_baseSection.SectionBuiltUp != null, m_baseSection.Type, Length.In4);
			do
			{
				// The same section object is reused, so it must be emptied first; otherwise
				// segments from earlier passes would stack up.
				effectiveSection.Clear();
				iterationNum++;
				for (int i = 0; i < m_curvedSection.Segments.Count; i++)
				{
					// Widths depend on the centroid shift found by the previous pass.
					CalculateEffectiveWidths(i, distanceXToGC, distanceYToGC, maxStressData,
						out double b1, out double b2);
					FillSectionWithEffectiveWidths(i, b1, b2, effectiveSection);
				}
				// Properties are refreshed before the centroid is read back for the next shift.
				effectiveSection.CalculateBasicProperties();
				GetEffectiveDistanceToGcAndRatio(effectiveSection, distanceXToGC, distanceYToGC,
					out distanceXToGC, out distanceYToGC, out currentRatio);
			}
			while (iterationNum < maxIterations && currentRatio > maxTolerance);
			return new EffectiveSectionProperties(effectiveSection.Area, effectiveSection.SrrNeg, effectiveSection.SrrPos, effectiveSection.SttNeg, effectiveSection.SttPos);
		}
	}
}
