/*
 * Adapts the AISC 360-05 member checks to a custom section made of segments. The section's
 * segments are walked, skipping join segments, and sorted into stiffened and unstiffened groups by
 * the flexure classifier's type arrays. The widths, thicknesses, slenderness ratios, depths and
 * fiber distances found this way are fed to the compression, flexure and seismic classifiers, or
 * passed to IDesignCode2005 formulas. The section's symmetry picks the buckling and
 * lateral-torsional buckling formula. When a circular HSS wall is present, the whole section is
 * measured as one round tube, using its overall depth and its thinnest closed-section wall.
 */
using System;
using Bentley.Structural.AiscSteelDesign.AISC360_05.DesignCode;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Member;
using Bentley.Structural.AiscSteelDesign.SectionClassifier;
using MathExtensions;
using SteelSectionsLibrary;

namespace Bentley.Structural.AiscSteelDesign.AISC360_05.Members
{
    /// <summary>
    /// Member for a segment-defined section; the base class gets the same design code and section,
    /// and this class keeps typed references to reach the custom-section data.
    /// </summary>
    internal class CMemberCustom2005 : CMember2005
    {
        #region Private members

        /// <summary>
        /// Typed as IDesignCode2005 so the 2005-specific formulas (Galambos LTB, round HSS shear
        /// and torsion, Qs case B) can be called directly.
        /// </summary>
        private readonly IDesignCode2005 mDesignCode;
        /// <summary>
        /// Supplies the segment list and the section properties. Every scan below indexes Segments
        /// by position and skips segments flagged as joins.
        /// </summary>
        private readonly ISectionCustom mSection;

        #endregion

        #region Private methods

        /// <summary>
        /// Segment is a position in mSection.Segments, not a segment type.
        /// </summary>
        private ESegmentType GetSegmentType(int Segment)
        {
            return mSection.Segments[Segment].SegmentType;
        }

        private bool IsJoin(int Segment)
        {

            return mSection.Segments[Segment].IsJoin;
        }

        /// <summary>
        /// A lookup in the classifier's unstiffened type array. It is independent of IsStiffened,
        /// so the code never assumes a segment type falls in exactly one group.
        /// </summary>
        private bool IsUnstiffened(int Segment)
        {
            return Array.IndexOf(CFlexureSectionClassifier.UNSTIFFENED_SEGMENT_TYPES, GetSegmentType(Segment)) != -1;
        }

        private bool IsStiffened(int Segment)
        {
            return Array.IndexOf(CFlexureSectionClassifier.STIFFENED_SEGMENT_TYPES, GetSegmentType(Segment)) != -1;
        }

        /// <summary>
        /// Lets HasSegmentType and GetSlenderness be run with either IsStiffened or IsUnstiffened.
        /// </summary>
        private delegate bool DIsSegmentType(int Segment);

        /// <summary>
        /// Stops at the first non-join segment that matches; an empty list or one made only of
        /// joins gives false.
        /// </summary>
        private bool HasSegmentType(DIsSegmentType IsSegmentType)
        {
            for (int i = 0; i < mSection.Segments.Count; i++)
            {
                if (!IsJoin(i))
                {
                    if (IsSegmentType(i))
                        return true;
                }
            }
            return false;
        }

        private bool HasStiffenedSegment()
        {
            return HasSegmentType(IsStiffened);
        }

        private bool HasUnstiffenedSegment()
        {
            return HasSegmentType(IsUnstiffened);
        }

        /// <summary>
        /// Backs DoubleAndSingleSymmetricMembersInFlexureAndAxialForceApply; unsymmetric sections
        /// give false.
        /// </summary>
        private bool IsDoublyOrSinglySymmetricSection()
        {
            ESymmetry symmetry = GetSectionSymmetry();
            return symmetry == ESymmetry.DoublySymmetric || symmetry == ESymmetry.SinglySymmetric;
        }

        /// <summary>
        /// Picks the longest non-join stiffened segment. The strict MathEx comparison keeps the
        /// earlier segment on ties and never picks a length that is not above zero. Example:
        /// stiffened lengths 10 at index 2 and 12 at index 5 give 5. With no match the index falls
        /// back to 0, whatever kind segment 0 is.
        /// </summary>
        private int GetWebSectionSegmentIndex()
        {
            double maxLength = 0;
            int web = -1;
            for (int i = 0; i < mSection.Segments.Count; i++)
            {
                if (!IsJoin(i) && IsStiffened(i) && MathEx.IsGreaterThan(mSection.Segments[i].Length, maxLength))
                {
                    web = i;
                    maxLength = mSection.Segments[i].Length;
                }
            }
            if (web != -1)
                return web;
            return 0;
        }

        /// <summary>
        /// For a circular HSS, returns D/t from the overall depth and thinnest wall, whatever the
        /// delegate. Otherwise returns the smallest Length/Thickness among matching non-join
        /// segments, or null when none match. Example: matching ratios 20 and 15 give 15.
        /// </summary>
        private double? GetSlenderness(DIsSegmentType IsSegmentType)
        {

            if (IsHollowCircular())
            {
                return GetClosedD() / GetClosedThickness();
            }
            double? slenderness = null;
            int segment = 0;
            for (; segment < mSection.Segments.Count; segment++)
            {
                if (!IsJoin(segment))
                {
                    if (IsSegmentType(segment))
                    {
                        slenderness = mSection.Segments[segment].Length / mSection.Segments[segment].Thickness;
                        break;
                    }
                }
            }
            // If the first loop found nothing, segment equals Count and this loop does not run, so
            // slenderness.Value is never read while null.
            for (int i = segment + 1; i < mSection.Segments.Count; i++)
            {
                if (!IsJoin(i))
                {
                    if (IsSegmentType(i))
                    {
                        double coef = mSection.Segments[i].Length / mSection.Segments[i].Thickness;
                        if (coef < slenderness.Value)
                            slenderness = coef;
                    }
                }
            }
            return slenderness;
        }

        /// <summary>
        /// Rotates the segment ends and the point by AngleP, then for each non-join,
        /// non-unstiffened segment measures from the point to that segment's extreme fiber: the top
        /// for positive moment, the bottom otherwise, floored at zero; a segment wholly on the other
        /// side gives zero and is left out. The smallest of these is doubled. Example: point y = 2 and a segment spanning y = 0..6 under positive moment
        /// gives 4, so 8 is returned. With no qualifying segment the result is 0.
        /// </summary>
        private double GetTwiceDistanceToPoint(bool PositiveMoment, MathExtensions.XYZ.xyz Point)
        {
            // Holds the single smallest distance; it is doubled only when returned.
            double? twiceDistanceToPoint = null;
            for (int i = 0; i < mSection.Segments.Count; i++)
            {
                if (!IsJoin(i) && !IsUnstiffened(i))
                {
                    // R and T of each end become x and y, so the rotation below works in the
                    // section plane.
                    MathExtensions.XYZ.xyz start = new MathExtensions.XYZ.xyz(mSection.Segments[i].StartPoint.R, mSection.Segments[i].StartPoint.T);
                    MathExtensions.XYZ.xyz end = new MathExtensions.XYZ.xyz(mSection.Segments[i].EndPoint.R, mSection.Segments[i].EndPoint.T);

                    // The ends and the point are all rotated by the same AngleP, so the y
                    // differences compare heights along one common direction.
                    start = start.RotatedAboutZ(mSection.AngleP);
                    end = end.RotatedAboutZ(mSection.AngleP);
                    MathExtensions.XYZ.xyz pointRotated = Point.RotatedAboutZ(mSection.AngleP);
                    double distanceToPoint = PositiveMoment? Math.Max(Math.Max(start.y, end.y) - pointRotated.y, MathEx.ZERO) : Math.Max(-Math.Min(start.y, end.y) + pointRotated.y, MathEx.ZERO);
                    if (MathEx.IsGreaterThan(distanceToPoint, MathEx.ZERO) && (twiceDistanceToPoint == null || distanceToPoint < twiceDistanceToPoint))
                        twiceDistanceToPoint = distanceToPoint;
                }
            }

            if (twiceDistanceToPoint != null)
                return 2 * twiceDistanceToPoint.Value;
            return 0;
        }

        /// <summary>
        /// Uses the principal plastic centre as the reference point; the result goes into
        /// SBuiltUpProperties as the first value.
        /// </summary>
        private double Gethp(bool PositiveMoment)
        {
            return GetTwiceDistanceToPoint(PositiveMoment, new MathExtensions.XYZ.xyz(mSection.PrincipalPlasticCenter.R, mSection.PrincipalPlasticCenter.T));
        }

        /// <summary>
        /// Same measure from the gravity centre; this is the second value in SBuiltUpProperties.
        /// </summary>
        private double Gethc(bool PositiveMoment)
        {
            return GetTwiceDistanceToPoint(PositiveMoment, new MathExtensions.XYZ.xyz(mSection.GravityCenter.R, mSection.GravityCenter.T));
        }

        /// <summary>
        /// The first round-HSS shear stress depends on the member Length; GetFcr2 does not. The two
        /// are combined in RoundHollowSectionShearFcr.
        /// </summary>
        private double GetFcr1(double Diameter, double Thickness)
        {
            return mDesignCode.ShearRoundHollowSectionFcr1(GetMaterialE(), Length, Diameter, Thickness, GetMaterialFy());
        }

        private double GetFcr2(double Diameter, double Thickness)
        {
            return mDesignCode.ShearRoundHollowSectionFcr2(GetMaterialE(), Diameter, Thickness, GetMaterialFy());
        }

        /// <summary>
        /// True as soon as any non-join segment is a circular HSS wall.
        /// </summary>
        private bool IsHollowCircular()
        {
            for (int i = 0; i < mSection.Segments.Count; i++)
            {
                if (!IsJoin(i) && GetSegmentType(i) == ESegmentType.Wall_CircularHSS)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Rectangular tubes are found by their flange segments only; web segment types are not
        /// checked here.
        /// </summary>
        private bool IsHollowCircularOrRectangular()
        {
            for (int i = 0; i < mSection.Segments.Count; i++)
            {
                if (!IsJoin(i))
                {
                    if (GetSegmentType(i) == ESegmentType.Flange_RectangularHSS || GetSegmentType(i) == ESegmentType.Wall_CircularHSS)
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Overall depth as the spread of the unrotated T coordinates over circular walls and
        /// rectangular HSS flanges. Example: ends between T = -5 and T = 5 give 10. With no such
        /// segment, maxY stays null and .Value throws InvalidOperationException. Every caller here
        /// reaches this only after such a segment is known to exist.
        /// </summary>
        private double GetClosedD()
        {
            double? maxY = null;
            double? minY = null;
            for (int i = 0; i < mSection.Segments.Count; i++)
            {
                if (!IsJoin(i))
                {
                    if (GetSegmentType(i) == ESegmentType.Flange_RectangularHSS || GetSegmentType(i) == ESegmentType.Wall_CircularHSS)
                    {
                        double localMaxy = Math.Max(mSection.Segments[i].StartPoint.T, mSection.Segments[i].EndPoint.T);
                        double localMiny = Math.Min(mSection.Segments[i].StartPoint.T, mSection.Segments[i].EndPoint.T);

                        if (!(maxY.HasValue && minY.HasValue))
                        {
                            maxY = localMaxy;
                            minY = localMiny;
                        }
                        else
                        {
                            maxY = Math.Max(maxY.Value, localMaxy);
                            minY = Math.Min(minY.Value, localMiny);
                        }
                    }
                }
            }
            return maxY.Value - minY.Value;
        }

        /// <summary>
        /// Thinnest wall among circular walls and rectangular HSS flanges and webs. As with
        /// GetClosedD, .Value throws when no such segment exists.
        /// </summary>
        private double GetClosedThickness()
        {
            double? minThickness = null;
            for (int i = 0; i < mSection.Segments.Count; i++)
            {
                if (!IsJoin(i))
                {
                    if (GetSegmentType(i) == ESegmentType.Wall_CircularHSS || GetSegmentType(i) == ESegmentType.Flange_RectangularHSS || GetSegmentType(i) == ESegmentType.Web_RectangularHSS)
                    {
                        if(!minThickness.HasValue)
                            minThickness = mSection.Segments[i].Thickness;
                        else
                            minThickness = Math.Min(minThickness.Value, mSection.Segments[i].Thickness);
                    }
                }
            }
            return minThickness.Value;
        }

        /// <summary>
        /// Torsional counterpart of GetFcr1: depends on member Length, while GetTorsionalFcr2 does
        /// not.
        /// </summary>
        private double GetTorsionalFcr1(double Diameter, double Thickness)
        {
            return mDesignCode.Fcr1RoundHSS(GetMaterialE(), Length, Diameter, Thickness);
        }

        private double GetTorsionalFcr2(double Diameter, double Thickness)
        {
            return mDesignCode.Fcr2RoundHSS(GetMaterialE(), Diameter, Thickness);
        }

        #endregion

        #region Protected methods

        /// <summary>
        /// Bending is about the R axis; the classifier is told whether the section is singly
        /// symmetric, and the moment sign decides which side is in compression.
        /// </summary>
        protected override CFlexureSectionClassifier CreateFlexureClassifier(bool PositiveMoment)
        {
            return new CFlexureSectionClassifier(mDesignCode as IDesignCodeClassification,
                                                 EShape.Custom,
                                                 GetMaterialE(), GetMaterialFy(),
                                                 EAxis.R, PositiveMoment,
                                                 GetSectionSymmetry() == ESymmetry.SinglySymmetric,
                                                 GetResultCalculator());
        }

        /// <summary>
        /// The gross area goes to the compression classifier with E and Fy; the segments themselves
        /// are added later by AssignCompressionClassificationSectionInformation.
        /// </summary>
        protected override CCompressionSectionClassifier CreateCompressionClassifier()
        {
            return new CCompressionSectionClassifier(mDesignCode as IDesignCodeClassification,
                                                     EShape.Custom, mSection.Area,
                                                     GetMaterialE(), GetMaterialFy(),
                                                     GetResultCalculator());
        }

        /// <summary>
        /// Returns 1 whatever the curvature.
        /// </summary>
        protected override double RmCrossSectionMonosymmetryParameter(bool IsReverseCurvature)
        {
            return 1;
        }

        #endregion

        #region Public methods

        /// <summary>
        /// The base receives the same objects; the fields only keep the narrower interface types
        /// for use in this class.
        /// </summary>
        public CMemberCustom2005(IDesignCode2005 DesignCode, ISectionCustom Section, CMaterial Material, double Length)
            : base(DesignCode, Section, Material, Length)
        {
            mDesignCode = DesignCode;
            mSection = Section;
        }

        /// <summary>
        /// Sends each non-join segment to the compression classifier. Only the first circular wall
        /// is sent as one element whose width is the overall depth; later circular walls fall to
        /// the else branch with their own Length. If the section has no stiffened segments, each
        /// segment is also added as a Flange_RectangularHSS with 0 as the first argument. If it has
        /// no unstiffened ones, each is added as a Web_RectangularHSS the same way.
        /// </summary>
        public override void AssignCompressionClassificationSectionInformation(CCompressionSectionClassifier SectionClassifier)
        {
            double? prevD = null;
            bool hasStiffenedSegment = HasStiffenedSegment();
            bool hasUnstiffenedSegment = HasUnstiffenedSegment();
            for (int i = 0; i < mSection.Segments.Count; i++)
            {
                if (!IsJoin(i))
                {
                    ESegmentType segmentType = GetSegmentType(i);
                    if (segmentType == ESegmentType.Wall_CircularHSS && !prevD.HasValue)
                    {
                        prevD = GetClosedD();
                        SectionClassifier.AddCompressionSegment(1, ESegmentType.Wall_CircularHSS, prevD.Value, mSection.Segments[i].Thickness);
                    }
                    else
                    {
                        SectionClassifier.AddCompressionSegment(1, segmentType, mSection.Segments[i].Length, mSection.Segments[i].Thickness);
                        if (!hasStiffenedSegment)
                            SectionClassifier.AddCompressionSegment(0, ESegmentType.Flange_RectangularHSS, mSection.Segments[i].Length, mSection.Segments[i].Thickness);
                        if (!hasUnstiffenedSegment)
                            SectionClassifier.AddCompressionSegment(0, ESegmentType.Web_RectangularHSS, mSection.Segments[i].Length, mSection.Segments[i].Thickness);
                    }
                }
            }
        }

        /// <summary>
        /// Uses the unstiffened segments when any exist, otherwise the stiffened ones. If
        /// GetSlenderness returns null, .Value throws.
        /// </summary>
        public override double UnstiffenedElementSlenderness()
        {
            if (HasUnstiffenedSegment())
                return GetSlenderness(IsUnstiffened).Value;
            return GetSlenderness(IsStiffened).Value;
        }

        /// <summary>
        /// Doubly symmetric sections use the base formula. Singly symmetric ones use only Fey, Fez
        /// and H. Unsymmetric sections and any other enum value use all three stresses, the centre
        /// coordinates from GetSectionRgc and GetSectionTgc, and the polar radius, taken as the
        /// square root of its stored square.
        /// </summary>
        public override double TorsionalOrFlexuralTorsionalBucklingStress(double Fex, double Fey, double Fez, double H)
        {
            switch (GetSectionSymmetry())
            {
                case ESymmetry.DoublySymmetric:
                    return base.TorsionalOrFlexuralTorsionalBucklingStress(Fex, Fey, Fez, H);
                case ESymmetry.SinglySymmetric:
                    return mDesignCode.FlexuralTorsionalElasticBucklingStressForSinglySymmetricMembers(Fey, Fez, H);
                case ESymmetry.UnSymmetric:
                    return mDesignCode.FlexuralTorsionalElasticBucklingStressForUnsymmetricMembers(Fex, Fey, Fez, GetSectionRgc(), GetSectionTgc(), Math.Sqrt(GetSquarePolarRadiousOfGiration()));
                default:
                    return mDesignCode.FlexuralTorsionalElasticBucklingStressForUnsymmetricMembers(Fex, Fey, Fez, GetSectionRgc(), GetSectionTgc(), Math.Sqrt(GetSquarePolarRadiousOfGiration()));
            }
        }

        /// <summary>
        /// Non-slender elements are not reduced. Otherwise kc comes from the longest stiffened
        /// segment (index 0 as fallback), and Qs case B combines Fy, E, the unstiffened slenderness
        /// and kc.
        /// </summary>
        public override double UnstiffenedElememtReductionFactor(ECompressionSlendernessClassification UnstiffenedSegmentClassification)
        {
            if (UnstiffenedSegmentClassification == ECompressionSlendernessClassification.ClassNonSlender)
                return 1;
            int web = GetWebSectionSegmentIndex();
            double kc = mDesignCode.CoefficientForSlenderUnstiffenedElementsKc(mSection.Segments[web].Length, mSection.Segments[web].Thickness);
            return mDesignCode.QsReductionFactorCaseB(GetMaterialFy(), GetMaterialE(), UnstiffenedElementSlenderness(), kc);
        }

        /// <summary>
        /// Same pattern as the compression assignment, with built-up properties attached. Stiffened
        /// segments get a null callback; every other segment gets GetFlexureWebClassification.
        /// BuiltUpProperties is recomputed for each call, so each segment repeats the fiber scans.
        /// </summary>
        public override void AssignFlexureClassificationInformation(CFlexureSectionClassifier SectionClassifier, bool PositiveMoment)
        {
            double? closestD = null;

            bool hasStiffenedSegment = HasStiffenedSegment();
            bool hasUnstiffenedSegment = HasUnstiffenedSegment();
            for (int i = 0; i < mSection.Segments.Count; i++)
            {
                if (!IsJoin(i))
                {
                    ESegmentType segmentFlexureType = GetSegmentType(i);
                    if (segmentFlexureType == ESegmentType.Wall_CircularHSS && (!closestD.HasValue))
                    {
                        closestD = GetClosedD();
                        SectionClassifier.AddFlexureSegment(ESegmentType.Wall_CircularHSS, closestD.Value, mSection.Segments[i].Thickness);
                    }
                    else
                    {
                        if (IsStiffened(i))
                            SectionClassifier.AddFlexureSegment(segmentFlexureType, mSection.Segments[i].Length, mSection.Segments[i].Thickness, BuiltUpProperties(PositiveMoment), null);
                        else
                            SectionClassifier.AddFlexureSegment(segmentFlexureType, mSection.Segments[i].Length, mSection.Segments[i].Thickness, BuiltUpProperties(PositiveMoment), GetFlexureWebClassification);

                        if (!hasStiffenedSegment)
                            SectionClassifier.AddFlexureSegment(ESegmentType.Flange_RectangularHSS, mSection.Segments[i].Length, mSection.Segments[i].Thickness, BuiltUpProperties(PositiveMoment), null);
                        if (!hasUnstiffenedSegment)
                            SectionClassifier.AddFlexureSegment(ESegmentType.Web_RectangularHSS, mSection.Segments[i].Length, mSection.Segments[i].Thickness, BuiltUpProperties(PositiveMoment), null);
                    }
                }
            }
        }

        /// <summary>
        /// Packs hp (plastic centre), hc (gravity centre), the tension and compression section
        /// moduli for this moment sign, and ZrrP.
        /// </summary>
        public SBuiltUpProperties BuiltUpProperties(bool PositiveMoment)
        {
            return new SBuiltUpProperties(Gethp(PositiveMoment), Gethc(PositiveMoment), TensionSectionModulus(PositiveMoment), CompressionSectionModulusx(PositiveMoment), mSection.ZrrP);
        }

        /// <summary>
        /// Chooses the Galambos formula by symmetry. Doubly and singly symmetric cases need Cb to
        /// have a value, or .Value throws. Singly and unsymmetric cases take a mono-symmetry factor
        /// from JrrP. Any other symmetry value gives null.
        /// </summary>
        public override double? LateralTorsionalBucklingx(bool PositiveMoment, double? Cb, double? Lp, double? Lr, double? Fcr, double? Rpc, double? Rpg, double? B, double? FL, double? Me, double? My)
        {
            switch (GetSectionSymmetry())
            {
                case ESymmetry.DoublySymmetric:
                    return mDesignCode.NominalLTBGalambosDoublySymmetric(GetMaterialE(), mSection.Cw, GetMaterialG(), mSection.J, Kz(), Lb(PositiveMoment), Cb.Value, mSection.Itt, Ky());
                case ESymmetry.SinglySymmetric:
                    return mDesignCode.NominalLTBGalambosMonoSymmetric(mDesignCode.MonoSymmetryFactor(mSection.JrrP), mSection.Cw, Ky(), mSection.Itt, Kz(), GetMaterialG(), mSection.J, Lb(PositiveMoment), GetMaterialE(), PositiveMoment, Cb.Value);
                case ESymmetry.UnSymmetric:
                    return mDesignCode.NominalLTBGalambosAsymmetrical(mDesignCode.MonoSymmetryFactor(mSection.JrrP), mSection.Cw, mSection.Itt, GetMaterialG(), mSection.J, Lb(PositiveMoment), GetMaterialE(), PositiveMoment);

            }
            return null;
        }

        /// <summary>
        /// Uses the smaller of SrrPos and SrrNeg, so the same value is returned for either moment
        /// sign.
        /// </summary>
        public override double? MnYieldingx(bool PositiveMoment, double? My)
        {
            return mDesignCode.NominalStressForUnsymmetricalShapesYielding(GetMaterialFy()) * Math.Min(mSection.SrrPos, mSection.SrrNeg);
        }

        /// <summary>
        /// Same as MnYieldingx about the T axis, with the smaller of SttPos and SttNeg.
        /// </summary>
        public override double? MnYieldingy(bool PositiveMoment, double? My)
        {
            return mDesignCode.NominalStressForUnsymmetricalShapesYielding(GetMaterialFy()) * Math.Min(mSection.SttPos, mSection.SttNeg);
        }

        /// <summary>
        /// Prefers the stiffened segments and falls back to the unstiffened ones. The result is
        /// null if neither group matches, unless the section is a circular HSS.
        /// </summary>
        public override double? WebSlendernessy()
        {
            if (HasStiffenedSegment())
                return GetSlenderness(IsStiffened);
            else
                return GetSlenderness(IsUnstiffened);
        }

        /// <summary>
        /// The reverse preference of WebSlendernessy: unstiffened segments first, then stiffened.
        /// </summary>
        public override double? WebSlendernessx()
        {
            if (HasUnstiffenedSegment())
                return GetSlenderness(IsUnstiffened);
            else
                return GetSlenderness(IsStiffened);
        }

        /// <summary>
        /// Largest Length/Thickness over non-join segments that are not unstiffened, including
        /// types in neither array. Returns 0 when none qualify.
        /// </summary>
        private double GetMaxWebSlenderness()
        {
            double coef = 0;
            for (int i = 0; i < mSection.Segments.Count; i++)
            {
                if (!IsJoin(i) && !IsUnstiffened(i))
                {
                    if (MathEx.IsGreaterThan(mSection.Segments[i].Length / mSection.Segments[i].Thickness, coef))
                        coef = mSection.Segments[i].Length / mSection.Segments[i].Thickness;
                }
            }
            return coef;
        }

        /// <summary>
        /// Largest Length over the same segments as GetMaxWebSlenderness; 0 when none qualify.
        /// </summary>
        private double GetMaxWebLength()
        {
            double length = 0;
            for (int i = 0; i < mSection.Segments.Count; i++)
            {
                if (!IsJoin(i) && !IsUnstiffened(i))
                {
                    if (MathEx.IsGreaterThan(mSection.Segments[i].Length, length))
                        length = mSection.Segments[i].Length;
                }
            }
            return length;
        }

        /// <summary>
        /// Unsymmetric sections use the fixed weak-axis coefficient. Otherwise the coefficient
        /// comes from the largest web slenderness, the largest web length and the stiffener
        /// spacing. The WebSlendernessy argument is not read.
        /// </summary>
        public override double? Kvy(double WebSlendernessy)
        {
            if (GetSectionSymmetry() == ESymmetry.UnSymmetric)
                return mDesignCode.WebBucklingCoefficientWeakAxis();
            return mDesignCode.WebBucklingCoefficient(GetMaxWebSlenderness(), GetMaxWebLength(), ClearDistanceBetweenStiffeners);
        }

        /// <summary>
        /// Only circular HSS sections get a value. Both critical stresses use the overall depth and
        /// thinnest wall, and the design code combines them with Fy.
        /// </summary>
        public override double? RoundHollowSectionShearFcr()
        {
            if (!IsHollowCircular())
                return null;
            double closedD = GetClosedD();
            double closedThickness = GetClosedThickness();
            return mDesignCode.ShearFcrRoundHollowSection(GetFcr1(closedD, closedThickness), GetFcr2(closedD, closedThickness), GetMaterialFy());
        }

        /// <summary>
        /// Null for sections without a circular wall, so callers can tell that the round-HSS path
        /// does not apply.
        /// </summary>
        public override double? NominalShearStrengthCircularSection(double Fcr)
        {
            if (IsHollowCircular())
                return mDesignCode.NominalShearStrengthOfRoundHSS(Fcr, mSection.Area);
            return null;
        }

        /// <summary>
        /// Applies to circular or rectangular tubes. Both use the round-HSS torsional formulas,
        /// with the T-extent as D and the thinnest closed wall as thickness.
        /// </summary>
        public override double? TorsionalBucklingStress()
        {
            if (!IsHollowCircularOrRectangular())
                return null;
            double closedThickness = GetClosedThickness();
            double closedD = GetClosedD();
            return mDesignCode.TorsionalFcrCircularHollowSection(GetTorsionalFcr1(closedD, closedThickness), GetTorsionalFcr2(closedD, closedThickness), GetMaterialFy());
        }

        public override bool IsDoublySymmetric()
        {
            return GetSectionSymmetry() == ESymmetry.DoublySymmetric;
        }

        public override bool DoubleAndSingleSymmetricMembersInFlexureAndAxialForceApply(bool PositiveMoment)
        {
            return IsDoublyOrSinglySymmetricSection();
        }

        /// <summary>
        /// Moments above MathEx.ZERO use SrrPPos. Zero, negative, or within-tolerance moments use
        /// SrrPNeg. Abs keeps the stress non-negative. Example: Momentx = -50 with SrrPNeg = 10
        /// gives 5.
        /// </summary>
        public override double FlexureStressx(double Momentx)
        {
            if (MathEx.IsGreaterThan(Momentx, MathEx.ZERO))
                return Math.Abs(Momentx / mSection.SrrPPos);
            return Math.Abs(Momentx / mSection.SrrPNeg);
        }

        /// <summary>
        /// Same sign rule about the T axis, with SttPPos and SttPNeg.
        /// </summary>
        public override double FlexureStressy(double Momenty)
        {
            if (MathEx.IsGreaterThan(Momenty, MathEx.ZERO))
                return Math.Abs(Momenty / mSection.SttPPos);
            return Math.Abs(Momenty / mSection.SttPNeg);
        }

        /// <summary>
        /// The sign of Momentx picks the modulus, but the capacity Mcx is divided, so demand and
        /// capacity stress share one modulus.
        /// </summary>
        public override double FlexureCapacityStressx(double Momentx, double Mcx)
        {
            if (MathEx.IsGreaterThan(Momentx, MathEx.ZERO))
                return Math.Abs(Mcx / mSection.SrrPPos);
            return Math.Abs(Mcx / mSection.SrrPNeg);            
        }

        /// <summary>
        /// Same as FlexureCapacityStressx with the T-axis moduli.
        /// </summary>
        public override double FlexureCapacityStressy(double Momenty, double Mcy)
        {
            if (MathEx.IsGreaterThan(Momenty, MathEx.ZERO))
                return Math.Abs(Mcy / mSection.SttPPos);
            return Math.Abs(Mcy / mSection.SttPNeg);
        }

        #region Seismic

        /// <summary>
        /// Passes the AISC 341-05 code, member type, E, Fy, axial demand Pu, gross area and the
        /// combined-loading flag; the segments are added afterwards.
        /// </summary>
        public override CSeismicSectionClassifierAISC341_05 CreateSeismicClassifierAISC341_05(double Pu, bool IsCombinedFlexureAndAxial)
        {
            return new CSeismicSectionClassifierAISC341_05(mDesignCode.DesignCodeAISC341_05,
                                                           EShape.Custom, MemberType, GetMaterialE(),
                                                           GetMaterialFy(), Pu, mSection.Area,
                                                           IsCombinedFlexureAndAxial);
        }

        /// <summary>
        /// Only the first circular wall is sent with the overall depth as its width; every other
        /// non-join segment, later circular walls included, is sent with its own Length and
        /// Thickness.
        /// </summary>
        public override void AssignSeismicClassificationSectionInformationAISC341_05(CSeismicSectionClassifierAISC341_05 SeismicSectionClassifier, EElementUnderCompression ElementUnderCompression)
        {
            double? minD = null;
            for (int i = 0; i < mSection.Segments.Count; i++)
            {
                if (!IsJoin(i))
                {
                    ESegmentType segmentType = GetSegmentType(i);
                    if (segmentType == ESegmentType.Wall_CircularHSS && (!minD.HasValue))
                    {
                        minD = GetClosedD();
                        SeismicSectionClassifier.AddSectionSegment(ESegmentType.Wall_CircularHSS, minD.Value, mSection.Segments[i].Thickness);
                    }
                    else
                    {
                        SeismicSectionClassifier.AddSectionSegment(segmentType, mSection.Segments[i].Length, mSection.Segments[i].Thickness);
                    }
                }
            }
        }

        #endregion

        #endregion

    }
}
