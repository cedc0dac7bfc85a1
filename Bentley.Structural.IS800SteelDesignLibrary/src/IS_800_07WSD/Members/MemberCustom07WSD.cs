/*
 * Answers IS 800 working-stress queries for a member whose cross-section is a user-defined set of
 * segments. It forwards buckling class, shear area, shear-buckling depth, shape, classification
 * and built-up properties to an LSD member built from the same design code, section, material and
 * length. The private helpers read the section's segments directly. Their loops skip join segments
 * and sort the rest by looking up each segment type's LSD element type in the classifier's web and
 * flange type lists. From that sorting they derive twice the nearest extreme-fibre distance from a
 * centre point, the depth and minimum wall thickness of closed hollow parts, and the index of the
 * longest stiffened segment.
 */
using System;
using System.Linq;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Members;
using Bentley.Structural.IS800SteelDesignLibrary.SectionClassifier;
using ElementTypeRY = Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.DesignCode.EElementType;
using BucklingClass =  Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.DesignCode.EBucklingClass;
using Member = Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Member;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.DesignCode;
using SteelSectionsLibrary;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.Members
{
    /// <summary>
    /// Custom IS800-2007 WSD member
    /// </summary>
    internal partial class MemberCustom07WSD :IS_800_07WSD.Member.Member07WSD
    {
        #region Data Members
        private readonly IDesignCode07WSD m_designCode;
        /// <summary>
        /// Custom section whose Segments list the helpers below walk by index; every loop here
        /// skips segments flagged as joins before applying any type test.
        /// </summary>
        private readonly ISectionCustom m_section;
        /// <summary>
        /// LSD counterpart built over the same inputs; the overrides and BuiltUpProperties return
        /// its answers unchanged, so WSD results for these queries equal the LSD ones.
        /// </summary>
        private readonly MemberCustom07LSD m_memberLSD;
        #endregion

        #region Public
        /// <summary>
        /// Get Element Type if segment IsStiffened
        /// </summary>
        /// <param name="SegmentType"></param>
        /// <returns></returns>
        private ElementTypeRY GetElementType(ESegmentType SegmentType)
        {
            // IsStiffened and IsUnstiffened compare this LSD element type against the classifier's
            // web and flange type lists.
            return m_memberLSD.GetElementType(SegmentType);
        }

        /// <summary>
        /// Both buckling classes come from the LSD member, so WSD and LSD checks use the same class
        /// about either axis.
        /// </summary>
        public override BucklingClass GetBucklingClassZaxis()
        {
            return m_memberLSD.GetBucklingClassZaxis();
        }

        public override BucklingClass GetBucklingClassYaxis()
        {
            return m_memberLSD.GetBucklingClassYaxis();
        }
        #endregion
        #region Private
        private bool IsJoin(int Segment)
        {
            return m_section.Segments[Segment].IsJoin;
        }
        /// <summary>
        /// Get Index of the first segment with longest length among all stiffened segments
        /// </summary>
        /// <returns></returns>
        private int GetWebSectionSegmentIndex()
        {
            // Starting at zero means only segments of positive length can be chosen, and
            // IsGreaterThan is strict, so among equally long segments the first keeps the index.
            // Example: stiffened lengths 200, 300, 300 give index 1.
            double maxLength = 0;
            int web = -1;
            for (int i = 0; i < m_section.Segments.Count; i++)
            {
                if (!IsJoin(i) && IsStiffened(i))
                {
                    if (MathExtensions.MathEx.IsGreaterThan(m_section.Segments[i].Length, maxLength))
                    {
                        web = i;
                        maxLength = m_section.Segments[i].Length;
                    }
                }
            }
            // With no non-join stiffened segment of positive length the result falls back to 0,
            // and that segment is not checked to be stiffened.
            if (web != -1)
                return web;
            else
                return 0;
        }
        /// <summary>
        /// Does section has Stiffened segments of perpendicular plates
        /// </summary>
        /// <returns>true - yes section has stiffened segment;</returns>
        private bool HasStiffenedSegment()
        {
            return HasSegmentType(IsStiffened);
        }

        /// <summary>
        /// Does section has Unstiffened segments of perpendicular
        /// </summary>
        /// <returns>true - yes section has Unstiffened segment
        /// </returns>
        private bool HasUnstiffenedSegment()
        {
            return HasSegmentType(IsUnstiffened);
        }

        /// <summary>
        /// Stops at the first non-join segment that passes the given test; an empty segment list
        /// returns false.
        /// </summary>
        private bool HasSegmentType(DIsSegmentType IsSegmentType)
        {
            for (int iSegIndex = 0; iSegIndex < m_section.Segments.Count; iSegIndex++)
            {
                if (!IsJoin(iSegIndex) && IsSegmentType(iSegIndex))
                    return true;
            }
            return false;
        }
        private bool IsUnstiffened(int Segment)
        {
            // True when the element type is in FLANGE_SEGMENT_TYPES; a type found in neither list
            // counts as neither stiffened nor unstiffened.
            return (Array.IndexOf(CSectionClassifier.FLANGE_SEGMENT_TYPES, GetElementType(GetSegmentType(Segment))) == -1) ? false : true;
        }
        private bool IsStiffened(int Segment)
        {
            return Array.IndexOf(CSectionClassifier.WEB_SEGMENT_TYPES, GetElementType(GetSegmentType(Segment))) != -1;
        }
        private ESegmentType GetSegmentType(int Segment)
        {
            return m_section.Segments[Segment].SegmentType;
        }
        /// <summary>
        /// Shared signature of IsStiffened and IsUnstiffened, so HasSegmentType can run either test
        /// over the segments.
        /// </summary>
        private delegate bool DIsSegmentType(int Segment);
        /// <summary>
        /// Note: applicable only for custom section :(
        /// </summary>
        /// <param name="PositiveMoment"></param>
        /// <returns></returns>
        private double CompressionSectionModulusx(bool PositiveMoment)
        {
            if (!PositiveMoment)
                return m_section.SrrPNeg;
            else
                return m_section.SrrPPos;
        }
        /// <summary>
        /// Note: Applicable only for custom section :(
        /// </summary>
        /// <param name="PositiveMoment"></param>
        /// <returns></returns>
        private double TensionSectionModulus(bool PositiveMoment)
        {
            // Negative moment returns SrrPos and positive moment returns SrrNeg, the reverse
            // pairing of the sign flag used in CompressionSectionModulusx.
            if (!PositiveMoment)
                return m_section.SrrPos;
            else
                return m_section.SrrNeg;
        }
        // Sc or St
        private double GetTwiceDistanceToPoint(bool PositiveMoment, MathExtensions.XYZ.xyz Point)
        {
            // Stays null until a segment gives a positive distance, so the smallest positive value
            // is kept without a sentinel.
            double? distance = null; // distance in conversion units
            for (int i = 0; i < m_section.Segments.Count; i++)
            {
                // Only unstiffened segments are excluded, so web-type segments and any segment
                // whose type is in neither list take part.
                if (!IsJoin(i) && !IsUnstiffened(i))
                {
                    MathExtensions.XYZ.xyz startPoint = new MathExtensions.XYZ.xyz(m_section.Segments[i].StartPoint.R,
                                               m_section.Segments[i].StartPoint.T);
                    MathExtensions.XYZ.xyz endPoint = new MathExtensions.XYZ.xyz(m_section.Segments[i].EndPoint.R,
                                              m_section.Segments[i].EndPoint.T); ;
                    // The segment ends and the reference point are all rotated by the same AngleP,
                    // so the y comparison below is made in that rotated frame.
                    startPoint = startPoint.RotatedAboutZ(m_section.AngleP);
                    endPoint = endPoint.RotatedAboutZ(m_section.AngleP);
                    MathExtensions.XYZ.xyz rotatedPoint = Point.RotatedAboutZ(m_section.AngleP);
                    // Clamped at zero, so a segment lying wholly on the other side of the point
                    // yields zero and is left out of the minimum.
                    double segmentDistance = PositiveMoment ? Math.Max(Math.Max(startPoint.y, endPoint.y) - rotatedPoint.y, MathExtensions.MathEx.ZERO) : Math.Max(-Math.Min(startPoint.y, endPoint.y) + rotatedPoint.y, MathExtensions.MathEx.ZERO);
                    // Keeps the smallest positive distance. Example: for a positive moment with
                    // the point at y 0, segments reaching y 150 and 100 give 150 and 100, so 100
                    // is kept and 200 returned.
                    if (MathExtensions.MathEx.IsGreaterThan(segmentDistance, MathExtensions.MathEx.ZERO) && (!distance.HasValue || segmentDistance < distance))
                        distance = segmentDistance;
                }
            }
            // When no segment gave a positive distance the result is 0 rather than an exception.
            if (distance.HasValue)
                return 2 * (double)distance;
            else
                return 0;
        }
        private double GetClosedD()
        {
            double? maxT = null;
            double? minT = null;
            for (int i = 0; i < m_section.Segments.Count; i++)
            {
                if (!IsJoin(i))
                {
                    // Only rectangular HSS webs and circular HSS walls set the T range; the first
                    // match sets both bounds together and later matches widen them.
                    if (GetSegmentType(i) == ESegmentType.Web_RectangularHSS || GetSegmentType(i) == ESegmentType.Wall_CircularHSS)
                    {
                        double maxLocalT = Math.Max(m_section.Segments[i].StartPoint.T, m_section.Segments[i].EndPoint.T);
                        double minLocalT = Math.Min(m_section.Segments[i].StartPoint.T, m_section.Segments[i].EndPoint.T);
                        if (!maxT.HasValue || !minT.HasValue)
                        {
                            maxT = maxLocalT;
                            minT = minLocalT;
                        }
                        else
                        {
                            maxT = Math.Max((double)maxT, maxLocalT);
                            minT = Math.Min((double)minT, minLocalT);
                        }
                    }
                }
            }
            // Span of T over the matched segments; webs from T -150 to 150 give 300. With no
            // matched segment both bounds stay null and the cast throws InvalidOperationException.
            return (double)maxT - (double)minT;
        }
        private double Gethp(bool PositiveMoment)
        {
            // The reference point is the principal plastic centre; Gethc runs the same routine
            // from the gravity centre.
            return GetTwiceDistanceToPoint(PositiveMoment, new MathExtensions.XYZ.xyz(m_section.PrincipalPlasticCenter.R,
                                                                   m_section.PrincipalPlasticCenter.T));
        }

        private double Gethc(bool PositiveMoment)
        {
            return GetTwiceDistanceToPoint(PositiveMoment, new MathExtensions.XYZ.xyz(m_section.GravityCenter.R,
                                                                   m_section.GravityCenter.T));
        }
        private double GetClosedThickness()
        {
            double? minThickness = null;
            for (int i = 0; i < m_section.Segments.Count; i++)
            {
                if (!IsJoin(i))
                {
                    // Unlike GetClosedD, rectangular HSS flanges count here as well.
                    if (GetSegmentType(i) == ESegmentType.Web_RectangularHSS || GetSegmentType(i) == ESegmentType.Flange_RectangularHSS || GetSegmentType(i) == ESegmentType.Wall_CircularHSS)
                    {
                        if (!minThickness.HasValue)
                            minThickness = m_section.Segments[i].Thickness;
                        else
                            minThickness = Math.Min((double)minThickness, m_section.Segments[i].Thickness);
                    }
                }
            }
            // Throws InvalidOperationException when no segment matched, since minThickness is
            // still null.
            return (double)minThickness;
        }
        #endregion
        public override void AddSegmentsToClassification(CSectionClassifier SectionClassifier)
        {
            m_memberLSD.AddSegmentsToClassification(SectionClassifier);
        }

        /// <summary>
        /// Shear areas and shear-buckling depths in both directions come unchanged from the LSD
        /// member.
        /// </summary>
        public override double ShearAreaR()
        {
            return m_memberLSD.ShearAreaR();
        }

        public override double ShearAreaT()
        {
            return m_memberLSD.ShearAreaT();
        }

        public override double GetShearBucklingDepthR()
        {
            return m_memberLSD.GetShearBucklingDepthR();
        }

        public override double GetShearBucklingDepthT()
        {
            return m_memberLSD.GetShearBucklingDepthT();
        }

        public override EShape GetShape()
        {
            return m_memberLSD.GetShape();
        }
        #region Constructors
        public MemberCustom07WSD(IDesignCode07WSD designCode, ISectionCustom section, Material material, double length)
            : base(designCode, section, material, length)
        {
            m_designCode = designCode;
            m_section = section;
            // Built with the same arguments the base receives, so forwarded and inherited results
            // describe one section, material and length.
            m_memberLSD = new MemberCustom07LSD(designCode, m_section, material, length);
        }
        #endregion
        #region Overrides
        public override void UpdateDesignCriteria()
        {
            // The inner member is handed to CopyDesignCriteriaTo here and nowhere else after
            // construction, so forwarded queries see criteria changes only after this runs.
            CopyDesignCriteriaTo(m_memberLSD);
        }
        #endregion
        #region Build up properties
        /// <summary>
        /// for unsymmetric sections.
        /// </summary>
        /// <param name="PositiveMoment">'look IS:800-1984 p.1,Cl-3.0.3.3'</param>
        /// <returns>for unsymmetric sections. </returns>
        public BuiltUpProperties BuiltUpProperties(bool PositiveMoment)
        {
            return m_memberLSD.BuiltUpProperties(PositiveMoment);
        }
        #endregion
    }
}
