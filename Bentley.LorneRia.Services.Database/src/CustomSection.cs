/*
 * Builds a custom steel-section profile from straight segments and packages it as a
 * SectionProfile. The constructor creates the library section object, AddSegments feeds it points
 * and segments, and GetSectionProfile asks the library to compute properties. GetSectionProfile
 * then returns those properties together with one rectangular boundary per segment and one
 * insertion point per alignment. Segment X and Y coordinates become the library's R and T values,
 * and R/T results come back under X/Y property names. AddSegments must run before
 * GetSectionProfile, because the insertion points need at least one point in the section.
 */
using System;
using System.Collections.Generic;

using Bentley.GeometryNET;
using General.Core;
using Bentley.LorneRia.Data;
using Bentley.LorneRia.Resources;
using Bentley.LorneRia.Services;
using Bentley.LorneRia.Services.Geometry;
using Bentley.Structural.Geometry;
using Bentley.LorneRia.Services.ModelData;
using Bentley.Structural.Units;
using SteelSectionsLibrary;

namespace Bentley.LorneRia.Services.Database
{
    internal class CustomSection
    {
        /// <summary>
        /// Created once in the constructor. AddSegments grows it and GetSectionProfile reads it, so
        /// one instance holds every segment ever added to it.
        /// </summary>
        private readonly ISectionCustom m_section;

        /// <summary>
        /// Maps the three known section kinds to library values. Any other value throws
        /// ArgumentException.
        /// </summary>
        private ESectionType GetCustomSectionType(CustomSectionType sectionType)
        {
            switch (sectionType)
            {
                case CustomSectionType.Closed:
                    return ESectionType.eClosedThinWalled;
                case CustomSectionType.Open:
                    return ESectionType.eOpenThinWalled;
                case CustomSectionType.Solid:
                    return ESectionType.eSolid;
                default:
                    throw new ArgumentException(Bentley.LorneRia.Resources.Database.ERROR_INVALID_CUSTOM_SECTION);
            }
        }

        /// <summary>
        /// Finds the points with the smallest and largest R and T in one pass, returning each as
        /// (R, T, 0). Comparisons are strict, so on a tie the earliest point wins. Example: points
        /// (10,0), (50,0) and (30,30) give minX (10,0,0), maxX (50,0,0), minY (10,0,0) and maxY
        /// (30,30,0).
        /// </summary>
        private void CalculateMaxMinPoints(
                out DPoint3d minX,
                out DPoint3d maxX,
                out DPoint3d minY,
                out DPoint3d maxY
        )
        {
            IPoint minXPoint = null;
            IPoint maxXPoint = null;
            IPoint minYPoint = null;
            IPoint maxYPoint = null;

            // All four trackers start null and are set only inside this loop. A section with no
            // points leaves them null, and the dereferences below then throw
            // NullReferenceException.
            foreach (IPoint point in m_section.Points)
            {
                if (minXPoint == null || point.R < minXPoint.R)
                    minXPoint = point;
                if (maxXPoint == null || point.R > maxXPoint.R)
                    maxXPoint = point;
                if (minYPoint == null || point.T < minYPoint.T)
                    minYPoint = point;
                if (maxYPoint == null || point.T > maxYPoint.T)
                    maxYPoint = point;
            }

            // Later code reads only the coordinate that makes each point extreme: X of minX and
            // maxX, and Y of minY and maxY.
            minX = new DPoint3d(minXPoint.R, minXPoint.T, 0);
            maxX = new DPoint3d(maxXPoint.R, maxXPoint.T, 0);
            minY = new DPoint3d(minYPoint.R, minYPoint.T, 0);
            maxY = new DPoint3d(maxYPoint.R, maxYPoint.T, 0);
        }

        /// <summary>
        /// Builds one entry per MemberAlignment value. X is always negated and Y never is, and a
        /// new case must keep that convention. Example: points spanning R 10..50 and T 0..30 give
        /// CenterCenter (-30, 15), BottomLeft (-10, 0) and TopRight (-50, 30).
        /// </summary>
        private IReadOnlyDictionary<MemberAlignment, DPoint2d> GetInsertionPoints()
        {
            var insertionPoints = new Dictionary<MemberAlignment, DPoint2d>();
            // The extremes form the bounding box of the section's points only. That box does not
            // include the half-thickness that GetSegmentBoundary adds around each segment.
            CalculateMaxMinPoints(out DPoint3d minX, out DPoint3d maxX, out DPoint3d minY, out DPoint3d maxY);

            // Each MemberAlignment value needs a case below. A value without one reaches default
            // and the whole call throws, so no partial dictionary is returned.
            foreach (MemberAlignment alignment in Enum.GetValues(typeof(MemberAlignment)))
            {
                switch (alignment)
                {
                    case MemberAlignment.BottomCenter:
                        {
                            var insertionPoint = DPoint2d.FromXY(-(minX.X + maxX.X) / 2, minY.Y);
                            insertionPoints.Add(alignment, insertionPoint);
                            break;
                        }
                    // Gravity and its Bottom, Top, Left and Right variants give the same
                    // coordinates as CenterCenter, BottomCenter, TopCenter, CenterLeft and
                    // CenterRight, all taken from the bounding box.
                    case MemberAlignment.GravityBottom:
                        {
                            var insertionPoint = DPoint2d.FromXY(-(minX.X + maxX.X) / 2, minY.Y);
                            insertionPoints.Add(alignment, insertionPoint);
                            break;
                        }
                    case MemberAlignment.ShearBottom:
                        {
                            // Shear cases take R and T from the section's Rsc and Tsc instead of
                            // the box. GetSectionProfile calls CalculateProperties before this
                            // method runs, so these values are read after that call. Example: Rsc
                            // 20 with box T 0..30 gives ShearBottom (-20, 0).
                            var insertionPoint = DPoint2d.FromXY(-m_section.Rsc, minY.Y);
                            insertionPoints.Add(alignment, insertionPoint);
                            break;
                        }
                    case MemberAlignment.BottomLeft:
                        {
                            var insertionPoint = DPoint2d.FromXY(-minX.X, minY.Y);
                            insertionPoints.Add(alignment, insertionPoint);
                            break;
                        }
                    case MemberAlignment.BottomRight:
                        {
                            var insertionPoint = DPoint2d.FromXY(-maxX.X, minY.Y);
                            insertionPoints.Add(alignment, insertionPoint);
                            break;
                        }
                    case MemberAlignment.Gravity:
                        {
                            var insertionPoint = DPoint2d.FromXY(-(minX.X + maxX.X) / 2, (minY.Y + maxY.Y) / 2);
                            insertionPoints.Add(alignment, insertionPoint);
                            break;
                        }
                    case MemberAlignment.GravityLeft:
                        {
                            var insertionPoint = DPoint2d.FromXY(-minX.X, (minY.Y + maxY.Y) / 2);
                            insertionPoints.Add(alignment, insertionPoint);
                            break;
                        }
                    case MemberAlignment.ShearLeft:
                        {
                            var insertionPoint = DPoint2d.FromXY(-minX.X, m_section.Tsc);
                            insertionPoints.Add(alignment, insertionPoint);
                            break;
                        }
                    case MemberAlignment.CenterCenter:
                        {
                            var insertionPoint = DPoint2d.FromXY(-(minX.X + maxX.X) / 2, (minY.Y + maxY.Y) / 2);
                            insertionPoints.Add(alignment, insertionPoint);
                            break;
                        }
                    case MemberAlignment.CenterLeft:
                        {
                            var insertionPoint = DPoint2d.FromXY(-minX.X, (minY.Y + maxY.Y) / 2);
                            insertionPoints.Add(alignment, insertionPoint);
                            break;
                        }
                    case MemberAlignment.CenterRight:
                        {
                            var insertionPoint = DPoint2d.FromXY(-maxX.X, (minY.Y + maxY.Y) / 2);
                            insertionPoints.Add(alignment, insertionPoint);
                            break;
                        }
                    case MemberAlignment.GravityRight:
                        {
                            var insertionPoint = DPoint2d.FromXY(-maxX.X, (minY.Y + maxY.Y) / 2);
                            insertionPoints.Add(alignment, insertionPoint);
                            break;
                        }
                    case MemberAlignment.ShearRight:
                        {
                            var insertionPoint = DPoint2d.FromXY(-maxX.X, m_section.Tsc);
                            insertionPoints.Add(alignment, insertionPoint);
                            break;
                        }
                    case MemberAlignment.Shear:
                        {
                            var insertionPoint = DPoint2d.FromXY(-m_section.Rsc, m_section.Tsc);
                            insertionPoints.Add(alignment, insertionPoint);
                            break;
                        }
                    case MemberAlignment.TopCenter:
                        {
                            var insertionPoint = DPoint2d.FromXY(-(minX.X + maxX.X) / 2, maxY.Y);
                            insertionPoints.Add(alignment, insertionPoint);
                            break;
                        }
                    case MemberAlignment.GravityTop:
                        {
                            var insertionPoint = DPoint2d.FromXY(-(minX.X + maxX.X) / 2, maxY.Y);
                            insertionPoints.Add(alignment, insertionPoint);
                            break;
                        }
                    case MemberAlignment.ShearTop:
                        {
                            var insertionPoint = DPoint2d.FromXY(-m_section.Rsc, maxY.Y);
                            insertionPoints.Add(alignment, insertionPoint);
                            break;
                        }
                    case MemberAlignment.TopLeft:
                        {
                            var insertionPoint = DPoint2d.FromXY(-minX.X, maxY.Y);
                            insertionPoints.Add(alignment, insertionPoint);
                            break;
                        }
                    case MemberAlignment.TopRight:
                        {
                            var insertionPoint = DPoint2d.FromXY(-maxX.X, maxY.Y);
                            insertionPoints.Add(alignment, insertionPoint);
                            break;
                        }
                    default:
                        throw new ArgumentException(Bentley.LorneRia.Resources.Database.ERROR_INVALID_MEMBER_ALIGNMENT_POSITION);
                }
            }

            return insertionPoints;
        }

        /// <summary>
        /// Creates one boundary per segment, in the section's segment order, each with null as the
        /// second argument. Overlapping segments are not merged.
        /// </summary>
        private IReadOnlyList<ProfileBoundary> GetSectionBoundaries()
        {
            var boundaries = new List<ProfileBoundary>();
            foreach (var segment in m_section.Segments)
            {
                var boundary = new ProfileBoundary(GetSegmentBoundary(segment), null);

                boundaries.Add(boundary);
            }

            return boundaries;
        }

        /// <summary>
        /// Builds a local axis along the segment and places four corners at distances 0 and Length
        /// along it. Each corner is offset by plus or minus half the thickness along local Z, and
        /// world Z is then dropped. Example: Length 100 and Thickness 10 give corners at 0 and 100
        /// along the segment with offsets +5 and -5. The corners are listed in the order
        /// bottom-left, top-left, top-right, bottom-right, which runs around the rectangle.
        /// </summary>
        private IReadOnlyList<DPoint2d> GetSegmentBoundary(ISectionCustomSegment segment)
        {
            var points = new List<DPoint2d>();
            var axisSegment = OrthogonalAxis.FromLine(new DPoint3d(segment.StartPoint.R, segment.StartPoint.T, 0), new DPoint3d(segment.EndPoint.R, segment.EndPoint.T, 0));
            var bottomLeftPoint = axisSegment.LocalToWorld(new DPoint3d(0, 0, segment.Thickness / 2));
            var topLeftPoint = axisSegment.LocalToWorld(new DPoint3d(0, 0, -segment.Thickness / 2));
            var topRightPoint = axisSegment.LocalToWorld(new DPoint3d(segment.Length, 0, -segment.Thickness / 2));
            var bottomRightPoint = axisSegment.LocalToWorld(new DPoint3d(segment.Length, 0, segment.Thickness / 2));

            points.Add(new DPoint2d(bottomLeftPoint.X, bottomLeftPoint.Y));
            points.Add(new DPoint2d(topLeftPoint.X, topLeftPoint.Y));
            points.Add(new DPoint2d(topRightPoint.X, topRightPoint.Y));
            points.Add(new DPoint2d(bottomRightPoint.X, bottomRightPoint.Y));

            return points;
        }

        public CustomSection(string name, bool isBuiltUp, CustomSectionType sectionType)
        {
            // The type is converted first, so an unknown CustomSectionType throws before
            // CreateCustom is called.
            m_section = CustomSections.CreateCustom(name, isBuiltUp, GetCustomSectionType(sectionType));
        }

        /// <summary>
        /// This method appends, so calling it again adds more segments to the same section. Each
        /// segment passes its own start and end coordinates to AddPoint, so a node shared by two
        /// segments is added twice. The segment is linked through the objects AddPoint returns.
        /// </summary>
        public void AddSegments(IEnumerable<CustomSectionSegment> segments)
        {
            foreach (var segment in segments)
            {
                var startPoint1 = m_section.AddPoint(segment.StartPoint.X, segment.StartPoint.Y);
                var endPoint = m_section.AddPoint(segment.EndPoint.X, segment.EndPoint.Y);
                m_section.AddSegment(startPoint1, endPoint, segment.Thickness);
            }
        }

        public ISectionProfile GetSectionProfile(IPropertySet inputProperties)
        {
            // This call must come first. Every value read below, and the Rsc/Tsc values used for
            // shear insertion points, are taken after it.
            m_section.CalculateProperties();

            var profileProperties = new PropertyList();

            // Each library value goes through FromDataType with its DataType to become a unit
            // quantity. Values ending in R or rr fill the X keys and T or tt the Y keys. IrrP/SrrP
            // values fill the U keys and IttP/SttP the V keys.
            profileProperties.Add("A", m_section.Area.FromDataType(DataType.Area));
            profileProperties.Add("AY", m_section.Awt.FromDataType(DataType.Area));
            profileProperties.Add("AX", m_section.Awr.FromDataType(DataType.Area));
            profileProperties.Add("IU", m_section.IrrP.FromDataType(DataType.MomentOfInertia));
            profileProperties.Add("IV", m_section.IttP.FromDataType(DataType.MomentOfInertia));
            profileProperties.Add("J", m_section.Irt.FromDataType(DataType.MomentOfInertia));
            profileProperties.Add("IY", m_section.Itt.FromDataType(DataType.MomentOfInertia));
            profileProperties.Add("IX", m_section.Irr.FromDataType(DataType.MomentOfInertia));
            profileProperties.Add("SUMINUS", m_section.SrrPNeg.FromDataType(DataType.SectionModulusElastic));
            profileProperties.Add("SUPLUS", m_section.SrrPPos.FromDataType(DataType.SectionModulusElastic));
            profileProperties.Add("SXMINUS", m_section.SrrNeg.FromDataType(DataType.SectionModulusElastic));
            profileProperties.Add("SXPLUS", m_section.SrrPos.FromDataType(DataType.SectionModulusElastic));
            profileProperties.Add("SVMINUS", m_section.SttPNeg.FromDataType(DataType.SectionModulusElastic));
            profileProperties.Add("SVPLUS", m_section.SttPPos.FromDataType(DataType.SectionModulusElastic));
            profileProperties.Add("SYMINUS", m_section.SttNeg.FromDataType(DataType.SectionModulusElastic));
            profileProperties.Add("SYPLUS", m_section.SttPos.FromDataType(DataType.SectionModulusElastic));
            // TAN_ALPHA is stored as a plain double: Math.Tan of AngleP, taken in radians, with no
            // unit conversion.
            profileProperties.Add("TAN_ALPHA", Math.Tan(m_section.AngleP));
            profileProperties.Add("Y", m_section.Tgc.FromDataType(DataType.Length));
            profileProperties.Add("X", m_section.Rgc.FromDataType(DataType.Length));
            profileProperties.Add("ZU", m_section.ZrrP.FromDataType(DataType.SectionModulusElastic));
            profileProperties.Add("ZV", m_section.ZttP.FromDataType(DataType.SectionModulusElastic));
            profileProperties.Add("ZY", m_section.Ztt.FromDataType(DataType.SectionModulusElastic));
            profileProperties.Add("Zx", m_section.Zrr.FromDataType(DataType.SectionModulusElastic));

            // Boundaries and insertion points are rebuilt on every call from the section's current
            // points and segments. inputProperties is passed straight through.
            return new SectionProfile(inputProperties, PropertySet.New(profileProperties), GetSectionBoundaries(), GetInsertionPoints());
        }
    }
}
