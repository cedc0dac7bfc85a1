/*
 * Adapts a member whose cross-section is an arbitrary list of straight segments to the member base
 * class, deriving the plate quantities the base asks for from that segment list. Each segment is
 * mapped to a code element type, and classification adds every non-join segment. Shear ratios, the
 * chosen web and flange, and effective section moduli come from segment orientation, length,
 * thickness and point positions. Depth and thickness per axis are computed on the first request
 * and then cached in fields. Effective moduli are read from a rebuilt copy of the section in which
 * compressed segments lose their ineffective middle portion.
 */
using System;
using System.Linq;
using Bentley.Structural.CSASteelDesign.CSA_S16_14.DesignCode;
using Bentley.Structural.CSASteelDesign.CSA_S16_14.Member;
using Bentley.Structural.CSASteelDesign.CSA_S16_14.SectionClassifier;
using SteelSectionsLibrary;
using MathExtensions;
using UnitConversions;
using Bentley.Structural.CSASteelDesign.CSA_S16_14.SeismicDesignCode;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_14.Members
{
    /// <summary>
    /// Member for a custom segment section. It keeps its own typed references to the design code
    /// and section so it can reach the segment list, which the base constructor only receives
    /// through the base section type.
    /// </summary>
    internal class CMemberCustom14 : CMember14
    {
        #region Private Fields

        private readonly IDesignCode14 mDesignCode;
        private readonly ISectionCustom mSection;

        /// <summary>
        /// Set once by UpdateDepthAndThickness and never reset, so later changes to the section's
        /// segments do not reach the four cached values below.
        /// </summary>
        private bool mDepthAndThicknessCalculated;
        /// <summary>
        /// Cached results: the r-suffixed pair comes from vertical segments and the t-suffixed pair
        /// from horizontal segments.
        /// </summary>
        private double mDepthr;
        private double mDeptht;
        private double mThicknessr;
        private double mThicknesst;

        #endregion

        #region Private Methods

        /// <summary>
        /// Maps a segment type to the element type used for classification and for the flange and
        /// web searches. Flanges and cover plates count as one-edge supported elements, and both
        /// HSS wall kinds count as rectangular hollow walls. Any unlisted type falls back to the
        /// one-edge supported element.
        /// </summary>
        private EElementType GetElementType(ESegmentType SegmentType)
        {
            switch (SegmentType)
            {
                case ESegmentType.Cover_Plate:
                case ESegmentType.Flange_BuiltUpI:
                case ESegmentType.Flange_I_C:
                    return EElementType.SupportedAlongOneEdgeSymmetricAxis;
                case ESegmentType.Web_I_C:
                    return EElementType.WebsSupportedOnBothEdges;
                case ESegmentType.Long_Leg_Angle:
                case ESegmentType.Short_Leg_Angle:
                    return EElementType.LegsOfAngle;
                case ESegmentType.Stem_Tee:
                    return EElementType.Stem_T;
                case ESegmentType.Web_RectangularHSS:
                case ESegmentType.Flange_RectangularHSS:
                    return EElementType.WebsOfRectangularHollow;
                case ESegmentType.Wall_CircularHSS:
                    return EElementType.CircularHollow;
                default:
                    return EElementType.SupportedAlongOneEdgeSymmetricAxis;
            }
        }

        /// <summary>
        /// Decides support by object identity of point instances. A segment counts as held at an
        /// end only if another segment uses that same point object as its start or end. Equal
        /// coordinates on distinct point objects do not count.
        /// </summary>
        private EEdgesSupported GetEdgesSupports(ISectionCustomSegment Segment)
        {
            bool isAttachedStart = false;
            bool isAttachedEnd = false;

            foreach (var segmentIterator in mSection.Segments)
            {
                // The segment itself is skipped; otherwise it would always match its own endpoints
                // and report Both.
                if (!ReferenceEquals(Segment, segmentIterator))
                {
                    isAttachedStart = isAttachedStart
                                      || ReferenceEquals(Segment.StartPoint, segmentIterator.StartPoint)
                                      || ReferenceEquals(Segment.StartPoint, segmentIterator.EndPoint);

                    isAttachedEnd = isAttachedEnd
                                    || ReferenceEquals(Segment.EndPoint, segmentIterator.StartPoint)
                                    || ReferenceEquals(Segment.EndPoint, segmentIterator.EndPoint);

                    // Returns as soon as both ends are found attached. Having only one end
                    // attached, or neither, falls through to One.
                    if (isAttachedStart && isAttachedEnd)
                        return EEdgesSupported.Both;
                }
            }

            return EEdgesSupported.One;
        }

        /// <summary>
        /// Returns the index of the segment of the given element type with the smallest
        /// InertiaOfSegment value, or -1 when no segment has that type. A later segment replaces
        /// the current pick only when IsLessThan reports it smaller, so on a tie the earlier index
        /// is kept.
        /// </summary>
        private int GetMinimumInertiaSegmentIndex(EElementType ElementType)
        {
            int critSegmentIndex = -1;
            double critInertia = double.PositiveInfinity;

            for (int i = 0; i < mSection.Segments.Count; i++)
            {
                double inertia = 0;
                if (GetElementType(mSection.Segments[i].SegmentType) == ElementType)
                {
                    // The argument order to InertiaOfSegment is swapped by orientation. Vertical
                    // segments pass (Length, Thickness) and all others pass (Thickness, Length).
                    if (mSection.Segments[i].Orientation == ESegmentOrientation.Vertical)
                    {
                        inertia = mDesignCode.InertiaOfSegment(mSection.Segments[i].Length, mSection.Segments[i].Thickness);
                    }
                    else
                    {
                        inertia = mDesignCode.InertiaOfSegment(mSection.Segments[i].Thickness, mSection.Segments[i].Length);
                    }

                    if (MathEx.IsLessThan(inertia, critInertia))
                    {
                        critInertia = inertia;
                        critSegmentIndex = i;
                    }
                }
            }

            return critSegmentIndex;
        }

        /// <summary>
        /// Finds the weakest stem and the weakest two-edge web separately. If only one kind exists,
        /// that one is returned, and -1 is returned when neither exists.
        /// </summary>
        private int GetCriticalWebSegmentIndex()
        {
            int stemIndex = GetMinimumInertiaSegmentIndex(EElementType.Stem_T);
            int webIndex = GetMinimumInertiaSegmentIndex(EElementType.WebsSupportedOnBothEdges);

            if (stemIndex == -1 && webIndex == -1)
            {
                return -1;
            }

            if (stemIndex == -1)
            {
                return webIndex;
            }

            if (webIndex == -1)
            {
                return stemIndex;
            }

            // When both kinds exist, the one with the smaller area wins. If the stem is not
            // strictly smaller, the web index is returned.
            return MathEx.IsLessThan(mSection.Segments[stemIndex].Area, mSection.Segments[webIndex].Area)
                ? stemIndex
                : webIndex;
        }

        /// <summary>
        /// The critical flange is the one-edge supported element with the least inertia, so cover
        /// plates and any unmapped segment types take part in the search.
        /// </summary>
        private int GetCriticalFlangeSegmentIndex()
        {
            return GetMinimumInertiaSegmentIndex(EElementType.SupportedAlongOneEdgeSymmetricAxis);
        }

        /// <summary>
        /// For the segments of one orientation, sets Thickness to the length-weighted average
        /// thickness and Depth to the spread of their start-point coordinate. Example: two vertical
        /// segments, with lengths 100 and 300, thicknesses 10 and 20, and start R of 0 and 250.
        /// Thickness is (1000 + 6000) / 400 = 17.5 and Depth is 250 - 0 = 250. When no segment
        /// matches, both outputs stay 0.
        /// </summary>
        private void CalculateDepthAndThickness(ESegmentOrientation SegmentOrientation, out double Depth, out double Thickness)
        {
            Depth = 0;
            Thickness = 0;

            // Nullable accumulators tell "no matching segment" apart from a real zero, so the
            // divide and the subtraction below are skipped in that case.
            double? totalLength = null;
            double? minDistance = null;
            double? maxDistance = null;

            for (int i = 0; i < mSection.Segments.Count; i++)
            {
                if (mSection.Segments[i].Orientation == SegmentOrientation)
                {
                    totalLength = (totalLength ?? 0) + mSection.Segments[i].Length;
                    Thickness = Thickness + mSection.Segments[i].Thickness * mSection.Segments[i].Length;
                    // Only start points are read: T positions for horizontal segments and R
                    // positions for vertical ones. End points do not widen the measured depth.
                    if (SegmentOrientation == ESegmentOrientation.Horizontal)
                    {
                        maxDistance = !maxDistance.HasValue ? mSection.Segments[i].StartPoint.T : Math.Max(maxDistance.Value, mSection.Segments[i].StartPoint.T);
                        minDistance = !minDistance.HasValue ? mSection.Segments[i].StartPoint.T : Math.Min(minDistance.Value, mSection.Segments[i].StartPoint.T);
                    }
                    else if (SegmentOrientation == ESegmentOrientation.Vertical)
                    {
                        maxDistance = !maxDistance.HasValue ? mSection.Segments[i].StartPoint.R : Math.Max(maxDistance.Value, mSection.Segments[i].StartPoint.R);
                        minDistance = !minDistance.HasValue ? mSection.Segments[i].StartPoint.R : Math.Min(minDistance.Value, mSection.Segments[i].StartPoint.R);
                    }
                }
            }

            if ((maxDistance.HasValue) && (minDistance.HasValue))
            {
                Depth = maxDistance.Value - minDistance.Value;
            }

            if (totalLength.HasValue)
            {
                Thickness = Thickness / totalLength.Value;
            }
        }

        /// <summary>
        /// Lazy, one-time fill of the four cached fields; each getter below calls it first, so any
        /// getter may be called first.
        /// </summary>
        private void UpdateDepthAndThickness()
        {
            if (mDepthAndThicknessCalculated)
            {
                return;
            }

            // Out arguments write straight into the cache fields, which is why those fields cannot
            // be readonly.
            CalculateDepthAndThickness(ESegmentOrientation.Vertical, out mDepthr, out mThicknessr);
            CalculateDepthAndThickness(ESegmentOrientation.Horizontal, out mDeptht, out mThicknesst);

            mDepthAndThicknessCalculated = true;
        }

        private double GetDepthr()
        {
            UpdateDepthAndThickness();
            return mDepthr;
        }

        private double GetDeptht()
        {
            UpdateDepthAndThickness();
            return mDeptht;
        }

        private double GetThicknessr()
        {
            UpdateDepthAndThickness();
            return mThicknessr;
        }

        private double GetThicknesst()
        {
            UpdateDepthAndThickness();
            return mThicknesst;
        }

        /// <summary>
        /// Takes the critical web or stem segment and reads its dimensions by orientation, as the
        /// existing inline notes describe. Both outputs are 0 when the section has no web or stem
        /// segment.
        /// </summary>
        private void GetWebDepthAndThickness(out double WebDepth, out double WebThickness)
        {
            int webSegmentIndex = GetCriticalWebSegmentIndex();

            WebDepth = 0;
            WebThickness = 0;

            if (webSegmentIndex != -1)
            {
                if (mSection.Segments[webSegmentIndex].Orientation == ESegmentOrientation.Vertical)
                {
                    WebDepth = mSection.Segments[webSegmentIndex].Thickness; // depth is the length of the segment in the other plane
                    WebThickness = mSection.Segments[webSegmentIndex].Length;
                }
                else
                {
                    WebDepth = mSection.Segments[webSegmentIndex].Length; // depth is the length of the segment in the other plane;
                    WebThickness = mSection.Segments[webSegmentIndex].Thickness;
                }
            }
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Adds every segment not flagged as a join as one element, using its length as width, its
        /// thickness and the material yield stress, so join segments never affect the class.
        /// </summary>
        protected override void AddSegmentsToCompressionClassification(CSectionClassifier SectionClassifier)
        {
            for (int i = 0; i < mSection.Segments.Count; i++)
            {
                if (!mSection.Segments[i].IsJoin)
                {
                    SectionClassifier.AddElement(
                        mSection.Segments[i].Length,
                        mSection.Segments[i].Thickness,
                        GetMaterialFy(),
                        GetElementType(mSection.Segments[i].SegmentType));
                }
            }
        }

        /// <summary>
        /// Adds the same elements as the compression case; the element-in-compression argument does
        /// not change which segments are added.
        /// </summary>
        protected override void AddSegmentsToBendingClassification(CSectionClassifier SectionClassifier, EElementInCompression ElementInCompression)
        {
            for (int i = 0; i < mSection.Segments.Count; i++)
            {
                if (!mSection.Segments[i].IsJoin)
                {
                    SectionClassifier.AddElement(
                        mSection.Segments[i].Length,
                        mSection.Segments[i].Thickness,
                        GetMaterialFy(),
                        GetElementType(mSection.Segments[i].SegmentType));
                }
            }
        }

        /// <summary>
        /// Builds a fresh custom section that copies every segment. Non-join segments of the
        /// requested orientation that lie on the side selected by Positive lose their ineffective
        /// middle length. Basic properties are then recalculated, so the caller can read section
        /// moduli from the result.
        /// </summary>
        private ISectionCustom EffectiveSection(ESegmentOrientation SegmentOrientation, bool Positive)
        {
            // The second argument is true when the source section has a built-up part, and the
            // section type is carried over.
            ISectionCustom effectiveSection = CustomSections.CreateCustom("Effective Section", mSection.SectionBuiltUp != null, mSection.Type);

            foreach (ISectionCustomSegment segment in mSection.Segments)
            {
                var startPoint = effectiveSection.AddPoint(segment.StartPoint.R, segment.StartPoint.T);
                var endPoint = effectiveSection.AddPoint(segment.EndPoint.R, segment.EndPoint.T);
                // Join segments are copied unchanged and keep their join flag; they are never
                // reduced.
                if (segment.IsJoin)
                {
                    effectiveSection.AddSegment(startPoint, endPoint, segment.Thickness).IsJoin = true;
                }
                else
                {
                    bool applyStiffnesReduction = false;

                    // The XOR picks the side that gets reduced. Example: with Positive true and a
                    // midpoint above the gravity centre, true ^ true = false, so no reduction.
                    // With the midpoint below, true ^ false = true, so the segment is reduced.
                    // Negative bending flips both results.
                    if (SegmentOrientation == ESegmentOrientation.Horizontal)
                    {
                        applyStiffnesReduction = Positive ^ segment.MiddlePoint.R.IsGreaterThan(mSection.GravityCenter.R);
                    }
                    else if (SegmentOrientation == ESegmentOrientation.Vertical)
                    {
                        applyStiffnesReduction = Positive ^ segment.MiddlePoint.T.IsGreaterThan(mSection.GravityCenter.T);
                    }

                    double reducedLength = 0.0;
                    // Only segments whose own orientation matches the requested one are reduced.
                    // reducedLength stays 0 for the rest, so they are copied whole.
                    if (SegmentOrientation == segment.Orientation && applyStiffnesReduction)
                    {
                        // The effective width depends on whether the segment is held at one end or
                        // both, as found by GetEdgesSupports on the original section.
                        switch (GetEdgesSupports(segment))
                        {
                            case EEdgesSupported.One:
                                {
                                    reducedLength = segment.Length - mDesignCode.EffectiveWidthForFlangeSupportedAlongOneEdge(segment.Thickness, GetMaterialFy());
                                    break;
                                }
                            case EEdgesSupported.Both:
                                {
                                    reducedLength = segment.Length - mDesignCode.EffectiveWidthForFlangeSupportedAlongTwoEdges(segment.Thickness, GetMaterialFy());
                                    break;
                                }
                        }
                    }

                    ISectionCustomSegment firstNewSegment = null;
                    ISectionCustomSegment secondNewSegment = null;

                    // A positive reduced length is cut out around the midpoint along the segment
                    // direction. Example: a segment from R 0 to 200 with an effective width of 120
                    // gives reducedLength 80. pointA is at 100 - 40 = 60 and pointB at 140,
                    // leaving 0–60 and 140–200, which together total 120. If the effective width
                    // reaches the full length, the segment is kept whole.
                    if (MathEx.IsGreaterThan(reducedLength, MathEx.ZERO))
                    {
                        var pointA = effectiveSection.AddPoint(
                            segment.MiddlePoint.R - ((segment.Delta.R / segment.Length) * reducedLength / 2),
                            segment.MiddlePoint.T - ((segment.Delta.T / segment.Length) * reducedLength / 2));
                        var pointB = effectiveSection.AddPoint(
                            segment.MiddlePoint.R + ((segment.Delta.R / segment.Length) * reducedLength / 2),
                            segment.MiddlePoint.T + ((segment.Delta.T / segment.Length) * reducedLength / 2));

                        firstNewSegment = effectiveSection.AddSegment(startPoint, pointA, segment.Thickness);
                        secondNewSegment = effectiveSection.AddSegment(pointB, endPoint, segment.Thickness);
                    }
                    else
                    {
                        firstNewSegment = effectiveSection.AddSegment(startPoint, endPoint, segment.Thickness);
                    }


                    // The Closed flag and segment type are copied to each piece so later
                    // classification and property calculations treat the pieces like the original.
                    firstNewSegment.Closed = segment.Closed;
                    firstNewSegment.SegmentType = segment.SegmentType;
                    if (secondNewSegment != null)
                    {
                        secondNewSegment.Closed = segment.Closed;
                        secondNewSegment.SegmentType = segment.SegmentType;
                    }

                }
            }

            // Must run before the moduli are read; until then the new section has only points and
            // segments.
            effectiveSection.CalculateBasicProperties();

            return effectiveSection;
        }

        /// <summary>
        /// Each of these four overrides builds a new effective section on every call; nothing is
        /// cached.
        /// </summary>
        protected override double EffectiveSectionSrrPos()
        {
            return EffectiveSection(ESegmentOrientation.Vertical, true).SrrPos;
        }

        protected override double EffectiveSectionSrrNeg()
        {
            return EffectiveSection(ESegmentOrientation.Vertical, false).SrrNeg;
        }

        protected override double EffectiveSectionSttPos()
        {
            return EffectiveSection(ESegmentOrientation.Horizontal, true).SttPos;
        }

        protected override double EffectiveSectionSttNeg()
        {
            return EffectiveSection(ESegmentOrientation.Horizontal, false).SttNeg;
        }

        /// <summary>
        /// Both ratios divide the cached depth by the weighted average thickness of the same
        /// orientation.
        /// </summary>
        protected override double? GetShearSectionDepthToThicknessRatior()
        {
            return GetDepthr() / GetThicknessr();
        }

        protected override double? GetShearSectionDepthToThicknessRatiot()
        {
            return GetDeptht() / GetThicknesst();
        }

        /// <summary>
        /// ClearDistanceBetweenStiffeners must have a value here; reading Value on an empty
        /// nullable throws InvalidOperationException.
        /// </summary>
        protected override double? GetShearSectionStiffenerDistanceToDepthRatiot()
        {
            return ClearDistanceBetweenStiffeners.Value / GetDeptht();
        }

        /// <summary>
        /// Area of the critical flange segment, or 0 when the section has no one-edge supported
        /// segment.
        /// </summary>
        protected override double GetCompressionFlangeArea(EElementInCompression ElementInCompression)
        {
            int criticalSegmentIndex = GetCriticalFlangeSegmentIndex();

            if (criticalSegmentIndex == -1)
            {
                return 0;
            }
            return mSection.Segments[criticalSegmentIndex].Area;
        }

        /// <summary>
        /// Web area is the product of the two values from GetWebDepthAndThickness, so it is 0 when
        /// there is no web or stem.
        /// </summary>
        protected override double GetCompressionWebArea(EElementInCompression ElementInCompression)
        {
            double webDepth;
            double webThickness;

            GetWebDepthAndThickness(out webDepth, out webThickness);

            return webDepth * webThickness;
        }

        #endregion

        #region Public Constructors

        public CMemberCustom14(IDesignCode14 DesignCode, ISeismicDesignCode14 SeismicDesignCode, ISectionCustom Section, CMaterial Material, double Length) : base(DesignCode, SeismicDesignCode, Section, Material, Length)
        {
            mDesignCode = DesignCode;
            mSection = Section;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// The doubly symmetric case uses the base formula. The singly symmetric case uses Feyz
        /// with the shear centre coordinates and r0. The unsymmetric case and any other symmetry
        /// value use the general asymmetric formula.
        /// </summary>
        public override double FeFlexuralTorsionalBuckling(double Fex, double Fey, double Fez)
        {
            switch (GetSectionSymmetry())
            {
                case ESymmetry.DoublySymmetric:
                    {
                        return base.FeFlexuralTorsionalBuckling(Fex, Fey, Fez);
                    }
                case ESymmetry.SinglySymmetric:
                    {
                        return mDesignCode.Feyz(Fey, Fez, mSection.RscP, mSection.TscP, mSection.r0);
                    }
                case ESymmetry.UnSymmetric:
                    {
                        return mDesignCode.AsymmetricFe(Fex, Fey, Fez, mSection.RscP, mSection.TscP, mSection.r0);
                    }
                default:
                    return mDesignCode.AsymmetricFe(Fex, Fey, Fez, mSection.RscP, mSection.TscP, mSection.r0);
            }

        }

        /// <summary>
        /// Returns 0 rather than null when there is no flange segment. Otherwise it repeats the
        /// orientation-dependent argument order used in GetMinimumInertiaSegmentIndex, so the value
        /// matches the one used to choose the segment.
        /// </summary>
        public override double? CompressionFlangeInertia(EElementInCompression ElementInCompression)
        {
            int criticalSegmentIndex = GetCriticalFlangeSegmentIndex();

            if (criticalSegmentIndex == -1)
            {
                return 0;
            }

            if (mSection.Segments[criticalSegmentIndex].Orientation == ESegmentOrientation.Vertical)
            {
                return mDesignCode.InertiaOfSegment(mSection.Segments[criticalSegmentIndex].Length, mSection.Segments[criticalSegmentIndex].Thickness);
            }

            return mDesignCode.InertiaOfSegment(mSection.Segments[criticalSegmentIndex].Thickness, mSection.Segments[criticalSegmentIndex].Length);
        }

        public override double betax(EElementInCompression ElementInCompression, double? CompressionFlangeInertia)
        {
            double webDepth;
            double webThickness;

            GetWebDepthAndThickness(out webDepth, out webThickness);

            // CompressionFlangeInertia must be non-null, because Value is read directly; the web
            // depth is 0 when no web or stem exists.
            return mDesignCode.BetaxForMonosymmetricSections(webDepth, CompressionFlangeInertia.Value, mSection.IttP, mSection.IrrP);
        }

        /// <summary>
        /// Returns the design code's web plate buckling coefficient whatever the section geometry.
        /// </summary>
        public override double? kvt()
        {
            return mDesignCode.WebPlateBucklingCoefficient();
        }

        #endregion
    }
}
