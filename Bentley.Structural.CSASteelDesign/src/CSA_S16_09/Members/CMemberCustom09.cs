/*
 * Adapts a user-drawn section, built from straight segments joined at points, to the member checks
 * of the base class. Each segment's SegmentType sets its classification element type. Among the
 * web- and flange-type segments, the one with the smallest inertia is taken as the critical web or
 * flange. Shear depths and thicknesses come from the spread and the length-weighted thickness of
 * the horizontal and vertical segments. These are computed once and reused. For the effective
 * section moduli, the class builds a new section in which each compressed plate loses the part
 * that lies beyond its effective width.
 */
using System;
using Bentley.Structural.CSASteelDesign.CSA_S16_09.DesignCode;
using Bentley.Structural.CSASteelDesign.CSA_S16_09.Member;
using Bentley.Structural.CSASteelDesign.CSA_S16_09.SeismicDesignCode;
using MathExtensions;
using SteelSectionsLibrary;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_09.Members
{
  internal class CMemberCustom09 : CMember09
  {
    #region Private
    /// <summary>
    /// Kept as the derived interface so the class can reach code formulas that the base member may
    /// not expose.
    /// </summary>
    private readonly IDesignCode09 mDesignCode;
    private readonly ISectionCustom mSection;
    /// <summary>
    /// Set once the four cached depth and thickness values below are filled. It is never cleared,
    /// so later changes to the segments are not reflected.
    /// </summary>
    private bool mDepthAndThicknessCalculated;
    private double mDepthr;
    private double mDeptht;

    private double mThicknessr;
    private double mThicknesst;

    /// <summary>
    /// Maps a segment type to the plate element type used for classification and for the
    /// critical-segment searches. Any type not listed falls back to the one-edge-supported flange
    /// type.
    /// </summary>
    private EElementType GetElementType(ESegmentType SegmentType)
    {
      switch (SegmentType)
      {
        case ESegmentType.Flange_I_C:
        case ESegmentType.Flange_BuiltUpI:
        case ESegmentType.Flange_Tee:
        case ESegmentType.Cover_Plate:
        case ESegmentType.CF_RIGID_UNSTIFFENED:
          return EElementType.SupportedAlongOneEdgeSymmetricAxis;
        case ESegmentType.Web_I_C:
          return EElementType.WebsSupportedOnBothEdges;
        case ESegmentType.Stem_Tee:
          return EElementType.Stem_T;
        case ESegmentType.Web_RectangularHSS:
        case ESegmentType.Flange_RectangularHSS:
          return EElementType.WebsOfRectangularHollow;
        case ESegmentType.Wall_CircularHSS:
          // Leaves the switch so that circular HSS walls reach the CircularHollow return below.
          break;
        default:
          return EElementType.SupportedAlongOneEdgeSymmetricAxis;
      }
      return EElementType.CircularHollow;
    }

    /// <summary>
    /// A segment counts as supported on both edges only if each of its end points equals, by ==, an
    /// end point of some other segment. Example: a web whose ends touch two flanges gives Both,
    /// while a flange tip touching nothing gives One.
    /// </summary>
    private EEdgesSupported GetEdgesSupports(ISectionCustomSegment Segment)
    {
      bool connectedToStartPoint = false;
      bool connectedToEndPoint = false;
      foreach (ISectionCustomSegment seg in mSection.Segments)
      {
        // Skips the segment itself, or it would always appear connected at both ends.
        if (Segment == seg) continue;
        connectedToStartPoint = connectedToStartPoint || Segment.StartPoint == seg.StartPoint || Segment.StartPoint == seg.EndPoint;
        connectedToEndPoint = connectedToEndPoint || Segment.EndPoint == seg.StartPoint || Segment.EndPoint == seg.EndPoint;
        if (connectedToStartPoint && connectedToEndPoint) return EEdgesSupported.Both;
      }
      return EEdgesSupported.One;
    }

    /// <summary>
    /// Returns the index of the segment of the given element type that has the smallest inertia, or
    /// -1 if no segment has that type.
    /// </summary>
    private int GetMinimumInertiaSegmentIndex(EElementType ElementType)
    {
      int SegmentIndex = -1;
      double Minimum = double.PositiveInfinity;
      for (int SegmentIndexLocal = 0; SegmentIndexLocal < mSection.Segments.Count; SegmentIndexLocal++)
      {
        double Inertia = 0;
        if (GetElementType(mSection.Segments[SegmentIndexLocal].SegmentType) == ElementType)
        {
          // Horizontal segments pass Length then Thickness, and vertical ones pass them the other
          // way round. The inertia is therefore taken with the segment's own orientation in mind.
          if (mSection.Segments[SegmentIndexLocal].Orientation == ESegmentOrientation.Horizontal)
          {
            Inertia = mDesignCode.InertiaOfSegment(mSection.Segments[
              SegmentIndexLocal].Length, mSection.Segments[
                SegmentIndexLocal].Thickness);
          }
          else
          {
            Inertia = mDesignCode.InertiaOfSegment(mSection.Segments[
              SegmentIndexLocal].Thickness, mSection.Segments[
                SegmentIndexLocal].Length);
          }
          // A later segment replaces the current pick only when MathEx.IsLessThan reports its
          // inertia as smaller.
          if (MathEx.IsLessThan(Inertia, Minimum))
          {
            Minimum = Inertia;
            SegmentIndex = SegmentIndexLocal;
          }
        }
      }
      return SegmentIndex;
    }

    /// <summary>
    /// Takes the weakest stem and the weakest web, and returns whichever has the smaller area. If
    /// only one kind exists it is returned; if neither exists the result is -1. When the areas are
    /// equal, the web is returned.
    /// </summary>
    private int GetCriticalWebSegmentIndex()
    {
      int StemTSegmentIndex = GetMinimumInertiaSegmentIndex(EElementType.Stem_T);
      int WebSegmentIndex = GetMinimumInertiaSegmentIndex(EElementType.WebsSupportedOnBothEdges);
      if ((StemTSegmentIndex == -1) && (WebSegmentIndex == -1)) return -1;
      if (StemTSegmentIndex == -1) return WebSegmentIndex;
      if (WebSegmentIndex == -1) return StemTSegmentIndex;
      if (MathEx.IsLessThan(mSection.Segments[StemTSegmentIndex].Area, mSection.Segments[WebSegmentIndex].Area))
      {
        return StemTSegmentIndex;
      }
      return WebSegmentIndex;
    }

    private int GetCriticalFlangeSegmentIndex()
    {
      return GetMinimumInertiaSegmentIndex(EElementType.SupportedAlongOneEdgeSymmetricAxis);
    }

    /// <summary>
    /// Depth is the spread of start- and end-point coordinates (T for vertical, R for horizontal) over
    /// segments of this orientation. Thickness is their length-weighted mean. Example: lengths 100
    /// and 300 with thicknesses 10 and 20 give (1000 + 6000) / 400 = 17.5. Points at T = 0 and T =
    /// 200 give depth 200. With no such segment both stay 0.
    /// </summary>
    private void CalculateDepthAndThickness(ESegmentOrientation SegmentOrientation, out double Depth, out double Thickness)
    {
      Depth = 0;
      Thickness = 0;

      double? Length = null;
      double? Maximum = null;
      double? Minimum = null;

      foreach (ISectionCustomSegment seg in mSection.Segments)
      {
        if (seg.Orientation != SegmentOrientation) continue;

        Length = (Length ?? 0) + seg.Length;
        Thickness = Thickness + seg.Thickness * seg.Length;

        switch (SegmentOrientation)
        {
          case ESegmentOrientation.Vertical:
            Maximum = Math.Max(Maximum ?? double.NegativeInfinity, Math.Max(seg.StartPoint.T, seg.EndPoint.T));
            Minimum = Math.Min(Minimum ?? double.PositiveInfinity, Math.Min(seg.StartPoint.T, seg.EndPoint.T));
            break;

          case ESegmentOrientation.Horizontal:
            Maximum = Math.Max(Maximum ?? double.NegativeInfinity, Math.Max(seg.StartPoint.R, seg.EndPoint.R));
            Minimum = Math.Min(Minimum ?? double.PositiveInfinity, Math.Min(seg.StartPoint.R, seg.EndPoint.R));
            break;
        }
      }
      // Null bounds mean that no segment had this orientation, so Depth stays 0.
      if (Maximum is object && Minimum is object)
      {
        Depth = Maximum.Value - Minimum.Value;
      }
      if (Length is object)
      {
        Thickness = Thickness / Length.Value;
      }
    }

    /// <summary>
    /// Must run before any of the four cached fields is read; the getters below call it for that
    /// reason.
    /// </summary>
    private void UpdateDepthAndThickness()
    {
      if (mDepthAndThicknessCalculated) return;
      CalculateDepthAndThickness(ESegmentOrientation.Horizontal, out mDepthr, out mThicknessr);
      CalculateDepthAndThickness(ESegmentOrientation.Vertical, out mDeptht, out mThicknesst);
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
    /// Both outputs are 0 when there is no web or stem segment. Depth is taken across the section,
    /// so a horizontal segment gives its thickness as the depth. Example: a horizontal stem 200
    /// long and 10 thick gives depth 10 and thickness 200.
    /// </summary>
    private void GetWebDepthAndThickness(out double WebDepth, out double WebThickness)
    {
      int i = GetCriticalWebSegmentIndex();
      WebDepth = 0;
      WebThickness = 0;
      if (i != -1)
      {
        if (mSection.Segments[i].Orientation == ESegmentOrientation.Horizontal)
        {
          WebDepth = mSection.Segments[i].Thickness;
          WebThickness = mSection.Segments[i].Length;
        }
        else
        {
          WebDepth = mSection.Segments[i].Length;
          WebThickness = mSection.Segments[i].Thickness;
        }
      }
    }

    #endregion

    #region Protected

    protected override void AddSegmentsToCompressionClassification(Bentley.Structural.CSASteelDesign.CSA_S16_09.SectionClassifier.CSectionClassifier SectionClassifier)
    {
      for (int SegmentIndex = 0; SegmentIndex < mSection.Segments.Count; SegmentIndex++)
      {
        // Join segments only link plates, so they are left out of classification.
        if (!mSection.Segments[SegmentIndex].IsJoin)
        {
          SectionClassifier.AddElement(mSection.Segments[SegmentIndex].Length, mSection.Segments[SegmentIndex].Thickness, GetMaterialFy(), GetElementType(mSection.Segments[SegmentIndex].SegmentType));
        }
      }
    }

    /// <summary>
    /// Adds the same elements as compression classification; ElementInCompression does not change
    /// the set.
    /// </summary>
    protected override void AddSegmentsToBendingClassification(Bentley.Structural.CSASteelDesign.CSA_S16_09.SectionClassifier.CSectionClassifier SectionClassifier, EElementInCompression ElementInCompression)
    {
      for (int SegmentIndex = 0; SegmentIndex < mSection.Segments.Count; SegmentIndex++)
      {
        if (!mSection.Segments[SegmentIndex].IsJoin)
        {
          SectionClassifier.AddElement(mSection.Segments[SegmentIndex].Length, mSection.Segments[SegmentIndex].Thickness, GetMaterialFy(), GetElementType(mSection.Segments[SegmentIndex].SegmentType));
        }
      }
    }

    /// <summary>
    /// Builds a new section with the same points as this one. Plates that have the given
    /// orientation and lie on the compressed side are shortened to their effective width. Join
    /// segments are copied unchanged.
    /// </summary>
    private ISectionCustom EffectiveSection(ESegmentOrientation SegmentOrientation, bool Positive)
    {
      ISectionCustom EffectiveSection = CustomSections.CreateCustom("Effective Section", mSection.SectionBuiltUp is object, mSection.Type);

      foreach (ISectionCustomSegment Segment in mSection.Segments)
      {
        IPoint StartPoint = EffectiveSection.AddPoint(Segment.StartPoint.R, Segment.StartPoint.T);
        IPoint EndPoint = EffectiveSection.AddPoint(Segment.EndPoint.R, Segment.EndPoint.T);

        if (Segment.IsJoin)
        {
          EffectiveSection.AddSegment(StartPoint, EndPoint, Segment.Thickness).IsJoin = true;
        }
        else
        {
          bool ReductionAccepted = false;

          switch (SegmentOrientation)
          {
            case ESegmentOrientation.Vertical:
              // XOR with Positive: in the positive case a plate is reduced when its midpoint is
              // not beyond the centroid coordinate, and in the negative case when it is beyond it.
              ReductionAccepted = Positive ^ Segment.MiddlePoint.R.IsGreaterThan(mSection.GravityCenter.R);
              break;

            case ESegmentOrientation.Horizontal:
              ReductionAccepted = Positive ^ Segment.MiddlePoint.T.IsGreaterThan(mSection.GravityCenter.T);
              break;
          }

          double Reduction = 0;
          if (SegmentOrientation == Segment.Orientation && ReductionAccepted)
          {
            // The effective width comes from the code formula for one or two supported edges, as
            // found by GetEdgesSupports.
            switch (GetEdgesSupports(Segment))
            {
              case EEdgesSupported.One:
                Reduction = Segment.Length - mDesignCode.EffectiveWidthForFlangeSupportedAlongOneEdge(Segment.Thickness, GetMaterialFy());
                break;

              case EEdgesSupported.Both:
                Reduction = Segment.Length - mDesignCode.EffectiveWidthForFlangeSupportedAlongTwoEdges(Segment.Thickness, GetMaterialFy());
                break;
            }
          }
          ISectionCustomSegment CreatedSegment1 = null;
          ISectionCustomSegment CreatedSegment2 = null;

          // Removes a central strip of length Reduction, centred on the midpoint, along the unit
          // direction Delta/Length. Example: a plate 300 long with an effective width of 200 gives
          // Reduction 100. That leaves a 100-long piece at each end, with the cut points 50 either
          // side of the midpoint. A negative reduction, meaning the plate is wider than required,
          // leaves it whole.
          if (Reduction.IsGreaterThan(MathEx.ZERO))
          {
            IPoint SegmentPoint1 = EffectiveSection.AddPoint(Segment.MiddlePoint.R - Segment.Delta.R / Segment.Length * Reduction / 2, Segment.MiddlePoint.T - Segment.Delta.T / Segment.Length * Reduction / 2);
            IPoint SegmentPoint2 = EffectiveSection.AddPoint(Segment.MiddlePoint.R + Segment.Delta.R / Segment.Length * Reduction / 2, Segment.MiddlePoint.T + Segment.Delta.T / Segment.Length * Reduction / 2);
            CreatedSegment1 = EffectiveSection.AddSegment(StartPoint, SegmentPoint1, Segment.Thickness);
            CreatedSegment2 = EffectiveSection.AddSegment(SegmentPoint2, EndPoint, Segment.Thickness);
          }
          else
          {
            CreatedSegment1 = EffectiveSection.AddSegment(StartPoint, EndPoint, Segment.Thickness);
          }
          // Both pieces keep the original's Closed flag and type, so they classify the same way as
          // before.
          CreatedSegment1.Closed = Segment.Closed;
          CreatedSegment1.SegmentType = Segment.SegmentType;
          if (!(CreatedSegment2 is null))
          {
            CreatedSegment2.Closed = Segment.Closed;
            CreatedSegment2.SegmentType = Segment.SegmentType;
          }
        }
      }
      // Must be called before SrrPos, SttPos and the like are read from the new section.
      EffectiveSection.CalculateBasicProperties();
      return EffectiveSection;
    }

    /// <summary>
    /// Each call builds a new effective section; nothing is cached.
    /// </summary>
    protected override double EffectiveSectionSrrPos()
    {
      return EffectiveSection(ESegmentOrientation.Horizontal, true).SrrPos;
    }

    protected override double EffectiveSectionSrrNeg()
    {
      return EffectiveSection(ESegmentOrientation.Horizontal, false).SrrNeg;
    }

    protected override double EffectiveSectionSttPos()
    {
      return EffectiveSection(ESegmentOrientation.Vertical, true).SttPos;
    }

    protected override double EffectiveSectionSttNeg()
    {
      return EffectiveSection(ESegmentOrientation.Vertical, false).SttNeg;
    }

    protected override double? GetShearSectionDepthToThicknessRatior()
    {
      // Uses the horizontal segments' cached depth and mean thickness. With no horizontal segment
      // both are 0, and 0/0 gives NaN.
      return new double?(GetDepthr() / GetThicknessr());
    }

    protected override double? GetShearSectionDepthToThicknessRatiot()
    {
      return new double?(GetDeptht() / GetThicknesst());
    }

    protected override double? GetShearSectionStiffenerDistanceToDepthRatiot()
    {
      // The denominator is the vertical depth, taken from the same cached values.
      return new double?(ClearDistanceBetweenStiffeners.Value / GetDeptht());
    }

    /// <summary>
    /// Returns 0 when no segment is of the one-edge flange type; ElementInCompression is not used.
    /// </summary>
    protected override double GetCompressionFlangeArea(EElementInCompression ElementInCompression)
    {
      int SegmentIndex = GetCriticalFlangeSegmentIndex();
      if (SegmentIndex == -1) return 0;
      return mSection.Segments[SegmentIndex].Area;
    }

    protected override double GetCompressionWebArea(EElementInCompression ElementInCompression)
    {
      GetWebDepthAndThickness(out double WebDepth, out double WebThickness);
      // Equals the critical web segment's length times its thickness whatever its orientation, or
      // 0 when there is none.
      return WebDepth * WebThickness;
    }
    #endregion

    #region Public

    public CMemberCustom09(IDesignCode09 DesignCode, ISeismicDesignCode09 SeismicDesignCode, SteelSectionsLibrary.ISectionCustom Section, CMaterial Material, double Length) : base(DesignCode, SeismicDesignCode, Section, Material, Length)
    {
      mDesignCode = DesignCode;
      mSection = Section;
    }

    public override double FeFlexuralTorsionalBuckling(double Fex, double Fey, double Fez)
    {
      // Any symmetry value not matched by a case falls through to the asymmetric formula after the
      // switch.
      switch (GetSectionSymmetry())
      {
        case ESymmetry.DoublySymmetric:
          return base.FeFlexuralTorsionalBuckling(Fex, Fey, Fez);

        case ESymmetry.SinglySymmetric:
          return mDesignCode.Feyz(Fey, Fez, mSection.RscP, mSection.TscP, mSection.r0);

        case ESymmetry.UnSymmetric:
          return mDesignCode.AsymmetricFe(Fex, Fey, Fez, mSection.RscP, mSection.TscP, mSection.r0);
      }
      return mDesignCode.AsymmetricFe(Fex, Fey, Fez, mSection.RscP, mSection.TscP, mSection.r0);
    }

    public override double? CompressionFlangeInertia(EElementInCompression ElementInCompression)
    {
      int SegmentIndex = GetCriticalFlangeSegmentIndex();
      // Returns 0, not null, when there is no flange-type segment.
      if (SegmentIndex == -1) return 0;
      if (mSection.Segments[SegmentIndex].Orientation == ESegmentOrientation.Horizontal)
      {
        // Uses the same orientation-dependent argument order as GetMinimumInertiaSegmentIndex, so
        // the result matches the inertia used to pick this segment.
        return mDesignCode.InertiaOfSegment(mSection.Segments[SegmentIndex].Length, mSection.Segments[SegmentIndex].Thickness);
      }
      else
      {
        return mDesignCode.InertiaOfSegment(mSection.Segments[SegmentIndex].Thickness, mSection.Segments[SegmentIndex].Length);
      }
    }

    public override double betax(EElementInCompression ElementInCompression, double? CompressionFlangeInertia)
    {
      GetWebDepthAndThickness(out double WebDepth, out double _);
      // Needs a non-null CompressionFlangeInertia; only the web depth is used, and the web
      // thickness is discarded.
      return mDesignCode.BetaxForMonosymmetricSections(WebDepth, CompressionFlangeInertia.Value, mSection.IttP, mSection.IrrP);
    }

    public override double? kvt()
    {
      return mDesignCode.WebPlateBucklingCoefficient();
    }

    #endregion
  }
}
