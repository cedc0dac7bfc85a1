/*
 * Represents a member with a user-defined cross-section built from a list of segments, some of
 * which are joins and are skipped by every segment loop here. Each segment's type is mapped to a
 * classifier element type, and that element type is looked up in the classifier's web or flange
 * type arrays to decide whether the segment counts as stiffened or unstiffened. BuiltUpProperties
 * gathers, for one moment sign, twice the distance by which segments reach past the plastic centre
 * and past the gravity centre on the compressed side, plus the tension and compression section
 * moduli and ZrrP. Shear areas come straight from the section, while shear buckling depths are
 * zero and buckling classes are fixed at C.
 */
using System;
using MathExtensions;
using SteelSectionsLibrary;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.DesignCode;
using Bentley.Structural.IS800SteelDesignLibrary.SectionClassifier;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Members
{
    /// <summary>
    /// Member class for MemberCustom crossection
    /// </summary>
    internal partial class MemberCustom07LSD : Member.Member07LSD
    {
        
        //-------------------------------------------------------------
        #region Constant



        #endregion
        
        //-------------------------------------------------------------
        #region Members

        private readonly IDesignCode07LSD m_designCode;
        /// <summary>
        /// Source of the segment list, moduli, centres and principal angle used by the helpers
        /// below.
        /// </summary>
        private readonly ISectionCustom m_section;

        #endregion



        //-------------------------------------------------------------
        #region Delegate
        private delegate bool DIsSegmentType(int Segment);
        #endregion
        //-------------------------------------------------------------
        #region Property

        public EElementType GetElementType(ESegmentType SegmentType)
        {
            // The result feeds IsStiffened and IsUnstiffened, so changing a mapping moves that
            // segment type between the web and flange groups; Web_I_C maps to Web_I, not
            // Web_Channel.
            switch (SegmentType)
            {
                // Any type not listed is treated as an outstanding flange of a welded section.
                case ESegmentType.Flange_I_C: return EElementType.OutstandingElementOfCompressionFlangeOfWeldedSection;
                // Both angle legs are classified as a long-leg angle.
                case ESegmentType.Long_Leg_Angle: return EElementType.Long_Leg_Angle;
                case ESegmentType.Short_Leg_Angle: return EElementType.Long_Leg_Angle;
                case ESegmentType.Flange_RectangularHSS: return EElementType.InternalElementOfCompressionFlange;
                case ESegmentType.Stem_Tee: return EElementType.Stem_T;
                case ESegmentType.Web_I_C: return EElementType.Web_I;
                case ESegmentType.Web_RectangularHSS: return EElementType.Web_Box;
                case ESegmentType.Wall_CircularHSS: return EElementType.Wall_CircularHollowTube;
                default: return EElementType.OutstandingElementOfCompressionFlangeOfWeldedSection;
            }


        }

        #endregion

        //-------------------------------------------------------------
        #region Calculation Methods

        public override EBucklingClass GetBucklingClassZaxis() { return EBucklingClass.ClassC; }

        public override EBucklingClass GetBucklingClassYaxis() { return EBucklingClass.ClassC; }

        /// <summary>
        /// Join segments are excluded by each segment loop in this class.
        /// </summary>
        private bool IsJoin(int Segment)
        {
            return m_section.Segments[Segment].IsJoin;
        }

        /// <summary>
        /// Picks the longest non-join stiffened segment. The comparison is strictly greater and
        /// starts from 0, so ties keep the earlier segment and zero-length segments are never
        /// picked; e.g. stiffened lengths 300, 500, 500 at indices 1, 2, 3 give 2. With no match it
        /// returns 0, which is also a real index.
        /// </summary>
        private int GetWebSectionSegmentIndex()
        {
            double maxLength = 0;
            int maxSegment = -1;
            for (int Segment = 0; Segment < m_section.Segments.Count; Segment++)
            {
                if (!IsJoin(Segment) && IsStiffened(Segment) && (m_section.Segments[Segment].Length.IsGreaterThan(maxLength)))
                {
                    maxSegment = Segment;
                    maxLength = m_section.Segments[Segment].Length;
                }
            }
            if (maxSegment != -1)
                return maxSegment;
            return 0;
        }

        private bool HasStiffenedSegment()
        {
            return this.HasSegmentType(IsStiffened);
        }

        private bool HasUnstiffenedSegment()
        {
            return this.HasSegmentType(IsUnstiffened);
        }

        /// <summary>
        /// Stops at the first non-join segment the delegate accepts; an empty list or one holding
        /// only joins gives false.
        /// </summary>
        private bool HasSegmentType(DIsSegmentType IsSegmentType)
        {
            for (int Segment = 0; Segment < m_section.Segments.Count; Segment++)
            {
                if (!IsJoin(Segment))
                {
                    if (IsSegmentType(Segment))
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Unstiffened means the mapped element type is in the classifier's flange type array;
        /// IsStiffened below uses the web array instead.
        /// </summary>
        private bool IsUnstiffened(int Segment)
        {
            return Array.IndexOf(CSectionClassifier.FLANGE_SEGMENT_TYPES, GetElementType(GetSegmentType(Segment))) != -1;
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
        /// Negative moment reads SrrPNeg, positive reads SrrPPos.
        /// </summary>
        private double CompressionSectionModulusx(bool PositiveMoment)
        {
            if (PositiveMoment == false)
            {
                return this.m_section.SrrPNeg;
            }
            else
            {
                return this.m_section.SrrPPos;
            }
        }


        /// <summary>
        /// Uses the moduli without the P suffix, crossed over: a negative moment reads SrrPos and a
        /// positive one reads SrrNeg.
        /// </summary>
        private double TensionSectionModulus(bool PositiveMoment)
        {
            if (PositiveMoment == false)
            {
                return this.m_section.SrrPos;
            }
            else
            {
                return this.m_section.SrrNeg;
            }
        }

        /// <summary>
        /// Over the non-join stiffened segments, this measures how far each one reaches past the
        /// point on the compressed side. That is above the point for a positive moment and below it
        /// for a negative one, clamped at zero. A segment wholly on the other side gives zero and is
        /// left out. The smallest distance is kept and doubled, and the result is 0 if no segment
        /// qualifies. For example, a segment spanning y = 20 to 80 with the point at y = 50 gives
        /// 30, which is returned as 60.
        /// </summary>
        private double GetTwiceDistanceToPoint(bool PositiveMoment, MathExtensions.XYZ.xyz Point)
        {
            // Null means no qualifying segment yet; despite its name the variable holds a single
            // distance until the final doubling.
            double? twiceDistance = null;
            for (int Segment = 0; Segment < m_section.Segments.Count; Segment++)
            {
                // The test is not-unstiffened, so any non-join segment whose element type is
                // outside the flange array takes part.
                if (!IsJoin(Segment) && !IsUnstiffened(Segment))
                {
                    MathExtensions.XYZ.xyz start = new MathExtensions.XYZ.xyz(m_section.Segments[Segment].StartPoint.R, m_section.Segments[Segment].StartPoint.T);
                    MathExtensions.XYZ.xyz end = new MathExtensions.XYZ.xyz(m_section.Segments[Segment].EndPoint.R, m_section.Segments[Segment].EndPoint.T);
                    // Endpoints and the point are rotated by the same principal angle AngleP, so
                    // their y values are measured in the rotated frame and can be compared
                    // directly.
                    start = start.RotatedAboutZ(m_section.AngleP);
                    end = end.RotatedAboutZ(m_section.AngleP);
                    MathExtensions.XYZ.xyz _Point = Point.RotatedAboutZ(m_section.AngleP);
                    // For a negative moment the segment's lowest y is used: a segment from y = 20
                    // to 80 with the point at 50 gives 50 − 20 = 30.
                    double distance = PositiveMoment ?
                        Math.Max(Math.Max(start.y, end.y) - _Point.y, MathExtensions.MathEx.ZERO) :
                        Math.Max(-Math.Min(start.y, end.y) + _Point.y, MathExtensions.MathEx.ZERO);
                    if (!MathExtensions.MathEx.IsGreaterThan(distance, MathExtensions.MathEx.ZERO))
                        continue;
                    if (twiceDistance.HasValue)
                    {
                        // Only a strictly smaller distance replaces the stored one, so among equal
                        // distances the first segment wins.
                        if (!(distance < twiceDistance.Value))
                            continue;
                    }
                    twiceDistance = distance;
                }
            }

            if (twiceDistance.HasValue)
                return twiceDistance.Value * 2;
            else
                return 0;
        }

        /// <summary>
        /// Height of the closed part: the spread of T coordinates over non-join rectangular HSS
        /// webs and circular HSS walls, taken unrotated. Webs running from T = −100 to T = 100 give
        /// 200. With no such segment the null values make .Value throw InvalidOperationException.
        /// </summary>
        private double GetClosedD()
        {
            double? maxT = null;
            double? minT = null;
            for (int Segment = 0; Segment < m_section.Segments.Count; Segment++)
            {
                if (!IsJoin(Segment))
                {
                    if (GetSegmentType(Segment) == ESegmentType.Web_RectangularHSS || GetSegmentType(Segment) == ESegmentType.Wall_CircularHSS)
                    {
                        double currMaxT = Math.Max(m_section.Segments[Segment].StartPoint.T, m_section.Segments[Segment].EndPoint.T);
                        double currMinT = Math.Min(m_section.Segments[Segment].StartPoint.T, m_section.Segments[Segment].EndPoint.T);
                        if (!maxT.HasValue || !minT.HasValue)
                        {
                            maxT = currMaxT;
                            minT = currMinT;
                        }
                        else
                        {
                            maxT = Math.Max(maxT.Value, currMaxT);
                            minT = Math.Min(minT.Value, currMinT);
                        }

                    }
                }
            }
            return maxT.Value - minT.Value;
        }

        private double Gethp(bool PositiveMoment)
        {
            // hp uses the principal plastic centre; the point is passed unrotated because
            // GetTwiceDistanceToPoint applies AngleP itself.
            return GetTwiceDistanceToPoint(PositiveMoment, new MathExtensions.XYZ.xyz(m_section.PrincipalPlasticCenter.R, m_section.PrincipalPlasticCenter.T));
        }

        private double Gethc(bool PositiveMoment)
        {
            // hc is the same measure taken from the gravity centre.
            return GetTwiceDistanceToPoint(PositiveMoment, new MathExtensions.XYZ.xyz(m_section.GravityCenter.R, m_section.GravityCenter.T));
        }


        /// <summary>
        /// Thinnest wall among non-join HSS segments; unlike GetClosedD this also counts
        /// rectangular HSS flanges. Thicknesses 8, 6 and 10 give 6, and with no HSS segment .Value
        /// throws InvalidOperationException.
        /// </summary>
        private double GetClosedThickness()
        {
            double? minThickness = null;
            for (int Segment = 0; Segment < m_section.Segments.Count; Segment++)
            {
                if (!IsJoin(Segment))
                {
                    if ((GetSegmentType(Segment) == ESegmentType.Web_RectangularHSS)
                        || (GetSegmentType(Segment) == ESegmentType.Flange_RectangularHSS)
                        || (GetSegmentType(Segment) == ESegmentType.Wall_CircularHSS))
                    {
                        if (!minThickness.HasValue)
                            minThickness = m_section.Segments[Segment].Thickness;
                        else
                            minThickness = Math.Min(minThickness.Value, m_section.Segments[Segment].Thickness);
                    }
                }
            }
            return minThickness.Value;
        }

        public override void AddSegmentsToClassification(CSectionClassifier SectionClassifier)
        {
            for (int Segment = 0; Segment < m_section.Segments.Count; Segment++)
            {
                if (!m_section.Segments[Segment].IsJoin)
                {
                }
            }
        }

        /// <summary>
        /// Shear areas are read directly from the section (Awr, Awt) rather than computed by the
        /// design code.
        /// </summary>
        public override double ShearAreaR()
        {
            return m_section.Awr;
        }

        public override double ShearAreaT()
        {
            return m_section.Awt;
        }
        /// <summary>
        /// No shear buckling depth is defined for a custom section; both directions return 0.
        /// </summary>
        public override double GetShearBucklingDepthR()
        {
            return 0;
        }

        public override double GetShearBucklingDepthT()
        {
            return 0;
        }

        public override EShape GetShape()
        {
            return EShape.Custom;
        }

        /// <summary>
        /// The base gets the same objects; the fields keep the custom-typed section for segment
        /// access.
        /// </summary>
        public MemberCustom07LSD(IDesignCode07LSD designCode, ISectionCustom section, Material material, double length)
            : base(designCode, section, material, length)
        {
            m_designCode = designCode;
            m_section = section;
        }

        /// <summary>
        /// Arguments follow the BuiltUpProperties constructor order: hp, hc, tension modulus,
        /// compression modulus, ZrrP. Each call reruns the segment loops behind hp and hc.
        /// </summary>
        public Bentley.Structural.IS800SteelDesignLibrary.SectionClassifier.BuiltUpProperties BuiltUpProperties(bool PositiveMoment)
        {
            return new Bentley.Structural.IS800SteelDesignLibrary.SectionClassifier.BuiltUpProperties(
                    Gethp(PositiveMoment),
                    Gethc(PositiveMoment),
                    TensionSectionModulus(PositiveMoment),
                    CompressionSectionModulusx(PositiveMoment),
                    this.m_section.ZrrP
                    );
        }
        #endregion

    }

}
