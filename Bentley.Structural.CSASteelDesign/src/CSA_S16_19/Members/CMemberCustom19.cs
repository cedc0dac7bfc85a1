/*
 * Designs a steel member whose cross section is a free-form set of straight segments, deriving the
 * plate-element data that the CSA S16-19 base member asks for from the segment geometry. Each
 * segment type maps to a plate element class, which drives compression and bending classification.
 * The critical flange and web are the segments of the matching class with the least inertia, using
 * the design code's segment inertia formula. Shear ratios use each orientation's length-weighted
 * mean thickness and coordinate spread, computed once and cached in the fields. Effective section
 * moduli come from rebuilding the section with the ineffective middle of each compressed segment
 * cut out.
 */
using Bentley.Structural.CSASteelDesign.SectionClassifier;
using Bentley.Structural.CSASteelDesign.CSA_S16_19.DesignCode;
using Bentley.Structural.CSASteelDesign.CSA_S16_19.Results;
using Bentley.Structural.CSASteelDesign.CSA_S16_19.SectionClassifier;
using Bentley.Structural.CSASteelDesign.CSA_S16_19.SeismicDesignCode;
using MathExtensions;
using System;
using SteelSectionsLibrary;
using Bentley.Structural.CSASteelDesign.CSA_S16_19.Member;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_19.Members
{
  /// <summary>
  /// Design a custom section
  /// </summary>
  /// <seealso cref="CMember19" />
  internal class CMemberCustom19 : CMember19
  {
    #region Private Fields
    /// <summary>
    /// Typed references to the constructor arguments; they supply the segment data and the code
    /// formulas throughout.
    /// </summary>
    private readonly IDesignCode19 mDesignCode;
    private readonly ISectionCustom mSection;
    /// <summary>
    /// Set once UpdateDepthAndThickness has filled the four values below. Nothing resets it, so the
    /// values reflect the segments as they were at first use.
    /// </summary>
    private bool mDepthAndThicknessCalculated;
    /// <summary>
    /// The r values come from horizontal segments and the t values from vertical segments.
    /// </summary>
    private double mDepthr;
    private double mDeptht;
    private double mThicknessr;
    private double mThicknesst;
    #endregion Private Fields

    #region Private Methods
    /// <summary>
    /// Maps a segment type to the plate element class used for width-to-thickness classification.
    /// Rectangular HSS flanges and webs both map to the hollow-wall class. Any type not listed
    /// falls back to the flange-supported-along-one-edge class.
    /// </summary>
    private EElementType GetElementType(ESegmentType SegmentType)
    {
      switch (SegmentType)
      {
        case ESegmentType.Flange_Tee:
        case ESegmentType.Flange_I_C:
        case ESegmentType.Cover_Plate:
          {
            return EElementType.SupportedAlongOneEdgeSymmetricAxis;
          }

        case ESegmentType.Web_I_C:
          {
            return EElementType.WebsSupportedOnBothEdges;
          }

        case ESegmentType.Long_Leg_Angle:
        case ESegmentType.Short_Leg_Angle:
          {
            return EElementType.LegsOfAngle;
          }

        case ESegmentType.Stem_Tee:
          {
            return EElementType.Stem_T;
          }
        case ESegmentType.Flange_RectangularHSS:
        case ESegmentType.Web_RectangularHSS:
          {
            return EElementType.WebsOfRectangularHollow;
          }

        case ESegmentType.Wall_CircularHSS:
          {
            return EElementType.CircularHollow;
          }
      }
      return EElementType.SupportedAlongOneEdgeSymmetricAxis;
    }

    /// <summary>
    /// Treats an end as supported when another segment starts or ends at that same point. Points
    /// are matched by object identity, not by coordinates, so two separately created points at one
    /// location do not connect. Returns Both as soon as both ends are found connected, and One
    /// otherwise, including when neither end is connected.
    /// </summary>
    private EEdgesSupported GetEdgesSupports(ISectionCustomSegment Segment)
    {
      bool lE1 = false;
      bool lE2 = false;
      foreach (ISectionCustomSegment lSegment in mSection.Segments)
      {
        if (!object.ReferenceEquals(Segment, lSegment))
        {
          lE1 = lE1 || object.ReferenceEquals(Segment.StartPoint, lSegment.StartPoint) || object.ReferenceEquals(Segment.StartPoint, lSegment.EndPoint);
          lE2 = lE2 || object.ReferenceEquals(Segment.EndPoint, lSegment.StartPoint) || object.ReferenceEquals(Segment.EndPoint, lSegment.EndPoint);
          if (lE1 && lE2)
          {
            return EEdgesSupported.Both;
          }
        }
      }
      return EEdgesSupported.One;
    }
    /// <summary>
    /// Returns the index of the least-inertia segment of the given element class, or -1 when no
    /// segment has that class. Horizontal segments pass length then thickness and vertical ones the
    /// reverse, so the first argument is always the horizontal extent. A segment replaces the
    /// current minimum only when IsLessThan holds, so an equal value keeps the earlier index.
    /// </summary>
    private int GetMinimumInertiaSegmentIndex(EElementType ElementType)
    {
      int lMinimumInertiaSegmentIndex = -1;
      double lMinimumInertia = double.PositiveInfinity;
      for (int a = 0; a < mSection.Segments.Count; a++)
      {
        double lInertia = 0;
        if (GetElementType(mSection.Segments[a].SegmentType) == ElementType)
        {
          if (mSection.Segments[a].Orientation == ESegmentOrientation.Horizontal)
          {
            lInertia = mDesignCode.InertiaOfSegment(mSection.Segments[a].Length, mSection.Segments[a].Thickness);
          }
          else
          {
            lInertia = mDesignCode.InertiaOfSegment(mSection.Segments[a].Thickness, mSection.Segments[a].Length);
          }
          if (lInertia.IsLessThan(lMinimumInertia))
          {
            lMinimumInertia = lInertia;
            lMinimumInertiaSegmentIndex = a;
          }
        }
      }
      return lMinimumInertiaSegmentIndex;
    }
    /// <summary>
    /// Takes the least-inertia tee stem and the least-inertia two-edge web as candidates. When only
    /// one class exists, its candidate wins. When both exist, the one with the smaller area wins,
    /// and equal areas go to the two-edge web.
    /// </summary>
    private int GetCriticalWebSegmentIndex()
    {
      int lMinimumInertiaWebSegmentIndex = GetMinimumInertiaSegmentIndex(EElementType.Stem_T);
      int lMinimumInertiaWebSegmentIndex2 = GetMinimumInertiaSegmentIndex(EElementType.WebsSupportedOnBothEdges);
      if (lMinimumInertiaWebSegmentIndex == -1 && lMinimumInertiaWebSegmentIndex2 == -1)
      {
        return -1;
      }
      if (lMinimumInertiaWebSegmentIndex == -1)
      {
        return lMinimumInertiaWebSegmentIndex2;
      }
      if (lMinimumInertiaWebSegmentIndex2 == -1)
      {
        return lMinimumInertiaWebSegmentIndex;
      }
      if (mSection.Segments[lMinimumInertiaWebSegmentIndex].Area.IsLessThan(mSection.Segments[lMinimumInertiaWebSegmentIndex2].Area))
      {
        return lMinimumInertiaWebSegmentIndex;
      }
      return lMinimumInertiaWebSegmentIndex2;
    }
    /// <summary>
    /// Cover plates, tee and I/C flanges, and any unmapped segment type all share this class, so
    /// any of them can be picked.
    /// </summary>
    private int GetCriticalFlangeSegmentIndex()
    {
      return GetMinimumInertiaSegmentIndex(EElementType.SupportedAlongOneEdgeSymmetricAxis);
    }
    /// <summary>
    /// Thickness is the length-weighted mean over segments of the given orientation. Lengths 200
    /// and 100 with thicknesses 10 and 20 give (2000 + 2000) / 300 = 13.33. Depth is the spread of
    /// start- and end-point coordinates (T for perpendicular, R for parallel).
    /// With no matching segment both outputs stay 0.
    /// </summary>
    private void CalculateDepthAndThickness(ESegmentOrientation SegmentOrientation, out double Depth, out double Thickness)
    {
      Depth = 0.0;
      Thickness = 0;

      // The nullables separate "no matching segment" from a zero sum, so the subtraction and
      // division below are skipped when nothing matches.
      double? lLength = null;
      double? lMinimumPointValue = null;
      double? lMaximumPointValue = null;
      for (int a = 0; a < mSection.Segments.Count; a++)
      {
        if (mSection.Segments[a].Orientation == SegmentOrientation)
        {
          lLength = lLength.GetValueOrDefault() + mSection.Segments[a].Length;
          Thickness += mSection.Segments[a].Thickness * mSection.Segments[a].Length;
          // Vertical segments measure depth along T and horizontal ones along R. A segment of any
          // other orientation still adds to length and thickness but not to depth.
          if (SegmentOrientation == ESegmentOrientation.Vertical)
          {
            lMaximumPointValue = Math.Max(lMaximumPointValue ?? double.NegativeInfinity, Math.Max(mSection.Segments[a].StartPoint.T, mSection.Segments[a].EndPoint.T));
            lMinimumPointValue = Math.Min(lMinimumPointValue ?? double.PositiveInfinity, Math.Min(mSection.Segments[a].StartPoint.T, mSection.Segments[a].EndPoint.T));
          }
          else if (SegmentOrientation == ESegmentOrientation.Horizontal)
          {
            lMaximumPointValue = Math.Max(lMaximumPointValue ?? double.NegativeInfinity, Math.Max(mSection.Segments[a].StartPoint.R, mSection.Segments[a].EndPoint.R));
            lMinimumPointValue = Math.Min(lMinimumPointValue ?? double.PositiveInfinity, Math.Min(mSection.Segments[a].StartPoint.R, mSection.Segments[a].EndPoint.R));
          }
        }
      }
      if (lMinimumPointValue.HasValue && lMaximumPointValue.HasValue)
      {
        Depth = lMaximumPointValue.Value - lMinimumPointValue.Value;
      }
      if (lLength.HasValue)
      {
        Thickness = Thickness / lLength.Value;
      }
    }
    /// <summary>
    /// Both orientations are computed together on the first request. The four getters below all go
    /// through here, so callers need no particular call order.
    /// </summary>
    private void UpdateDepthAndThickness()
    {
      if (mDepthAndThicknessCalculated)
      {
        return;
      }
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
    /// Reports the critical web's vertical and horizontal extents. For a horizontal segment the
    /// depth is its thickness and the thickness is its length. With no web candidate both stay 0,
    /// so the web area and betax then see zero depth.
    /// </summary>
    private void GetWebDepthAndThickness(out double WebDepth, out double WebThickness)
    {
      int lCriticalWebSegmentIndex = GetCriticalWebSegmentIndex();
      WebDepth = 0;
      WebThickness = 0;
      if (lCriticalWebSegmentIndex != -1)
      {
        if (mSection.Segments[lCriticalWebSegmentIndex].Orientation == ESegmentOrientation.Horizontal)
        {
          WebDepth = mSection.Segments[lCriticalWebSegmentIndex].Thickness;
          WebThickness = mSection.Segments[lCriticalWebSegmentIndex].Length;
        }
        else
        {
          WebDepth = mSection.Segments[lCriticalWebSegmentIndex].Length;
          WebThickness = mSection.Segments[lCriticalWebSegmentIndex].Thickness;
        }
      }
    }
    #endregion Private Methods

    #region Protected Methods
    /// <summary>
    /// Every non-join segment becomes one element, with its length as the width and its own
    /// thickness. Join segments take no part in classification.
    /// </summary>
    protected override void AddSegmentsToCompressionClassification(CSectionClassifier SectionClassifier)
    {
      for (int a = 0; a < mSection.Segments.Count; a++)
      {
        if (!mSection.Segments[a].IsJoin)
        {
          SectionClassifier.AddElement(mSection.Segments[a].Length, mSection.Segments[a].Thickness, GetMaterialFy(), GetElementType(mSection.Segments[a].SegmentType));
        }
      }
    }

    /// <summary>
    /// Adds the same elements as compression classification; ElementInCompression is not used.
    /// </summary>
    protected override void AddSegmentsToBendingClassification(CSectionClassifier SectionClassifier, EElementInCompression ElementInCompression)
    {
      for (int a = 0; a < mSection.Segments.Count; a++)
      {
        if (!mSection.Segments[a].IsJoin)
        {
          SectionClassifier.AddElement(mSection.Segments[a].Length, mSection.Segments[a].Thickness, GetMaterialFy(), GetElementType(mSection.Segments[a].SegmentType));
        }
      }
    }
    /// <summary>
    /// Copies the section and cuts the ineffective middle out of each compressed segment, then
    /// recomputes the copy's properties. Each call builds a new section; nothing is cached.
    /// </summary>
    private ISectionCustom EffectiveSection(ESegmentOrientation SegmentOrientation, bool Positive)
    {
      // The copy takes its built-up flag from whether the original has a SectionBuiltUp, and keeps
      // the original's type. Each segment gets newly added start and end points.
      ISectionCustom lEffectiveSection = CustomSections.CreateCustom("Effective Section", mSection.SectionBuiltUp != null, mSection.Type);
      foreach (ISectionCustomSegment lSegment in mSection.Segments)
      {
        IPoint lStartPoint = lEffectiveSection.AddPoint(lSegment.StartPoint.R, lSegment.StartPoint.T);
        IPoint lEndPoint = lEffectiveSection.AddPoint(lSegment.EndPoint.R, lSegment.EndPoint.T);
        // Join segments are copied whole and keep their join flag.
        if (lSegment.IsJoin)
        {
          lEffectiveSection.AddSegment(lStartPoint, lEndPoint, lSegment.Thickness).IsJoin = true;
        }
        else
        {
          bool Condition = false;
          if (SegmentOrientation == ESegmentOrientation.Vertical)
          {
            // With Positive true, a segment qualifies when its midpoint R is not beyond the
            // centroid R. With Positive false, it qualifies only when the midpoint R is beyond the
            // centroid R.
            Condition = Positive ^ lSegment.MiddlePoint.R.IsGreaterThan(mSection.GravityCenter.R);
          }
          else if (SegmentOrientation == ESegmentOrientation.Horizontal)
          {
            Condition = Positive ^ lSegment.MiddlePoint.T.IsGreaterThan(mSection.GravityCenter.T);
          }
          double lB = 0;

          // Only segments with the requested orientation on the chosen side lose width. lB is the
          // removed width: the length minus the effective width from the design code, chosen by
          // one- or two-edge support. For example, length 300 and effective width 220 give lB 80.
          if (SegmentOrientation == lSegment.Orientation && Condition)
          {
            switch (GetEdgesSupports(lSegment))
            {
              case EEdgesSupported.One:
                {
                  lB = lSegment.Length - mDesignCode.EffectiveWidthForFlangeSupportedAlongOneEdge(lSegment.Thickness, GetMaterialFy());
                  break;
                }

              case EEdgesSupported.Both:
                {
                  lB = lSegment.Length - mDesignCode.EffectiveWidthForFlangeSupportedAlongTwoEdges(lSegment.Thickness, GetMaterialFy());
                  break;
                }
            }
          }
          ISectionCustomSegment lSection1 = null;
          ISectionCustomSegment lSection2 = null;
          // When the effective width is at least the length, lB is not positive and the segment is
          // copied whole.
          if (lB.IsGreaterThan(MathEx.ZERO))
          {
            // Delta divided by Length is the unit direction of the segment. The two points sit
            // lB/2 either side of the midpoint. With lB 80 the kept pieces run from the start to
            // 40 before the midpoint, and from 40 after it to the end.
            IPoint lPoint1 = lEffectiveSection.AddPoint(lSegment.MiddlePoint.R - (lSegment.Delta.R / lSegment.Length) * lB / 2, lSegment.MiddlePoint.T - lSegment.Delta.T / lSegment.Length * lB / 2);
            IPoint lPoint2 = lEffectiveSection.AddPoint(lSegment.MiddlePoint.R + (lSegment.Delta.R / lSegment.Length) * lB / 2, lSegment.MiddlePoint.T + lSegment.Delta.T / lSegment.Length * lB / 2);
            lSection1 = lEffectiveSection.AddSegment(lStartPoint, lPoint1, lSegment.Thickness);
            lSection2 = lEffectiveSection.AddSegment(lPoint2, lEndPoint, lSegment.Thickness);
          }
          else
          {
            lSection1 = lEffectiveSection.AddSegment(lStartPoint, lEndPoint, lSegment.Thickness);
          }

          // Both pieces keep the original closed flag and segment type, so the copy's properties
          // treat them like the original segment.
          lSection1.Closed = lSegment.Closed;
          lSection1.SegmentType = lSegment.SegmentType;
          if (lSection2 != null)
          {
            lSection2.Closed = lSegment.Closed;
            lSection2.SegmentType = lSegment.SegmentType;
          }
        }
      }
      // Properties are computed before returning, so the moduli read below come from the cut
      // geometry.
      lEffectiveSection.CalculateBasicProperties();
      return lEffectiveSection;
    }
    /// <summary>
    /// r-axis moduli cut horizontal segments, chosen by the side of the centroid's T coordinate.
    /// t-axis moduli cut vertical segments, chosen by the side of its R coordinate.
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
    /// <summary>
    /// Depth over mean thickness of the horizontal segments. With no horizontal segment both values
    /// are 0, and the double division gives NaN rather than throwing.
    /// </summary>
    protected override double? GetShearSectionDepthToThicknessRatior()
    {
      return new Nullable<double>(GetDepthr() / GetThicknessr());
    }
    protected override double? GetShearSectionDepthToThicknessRatiot()
    {
      return new Nullable<double>(GetDeptht() / GetThicknesst());
    }
    /// <summary>
    /// Reads .Value of ClearDistanceBetweenStiffeners, so a stiffener distance must be set before
    /// this is called.
    /// </summary>
    protected override double? GetShearSectionStiffenerDistanceToDepthRatiot()
    {
      return new Nullable<double>(ClearDistanceBetweenStiffeners.Value / GetDeptht());
    }
    /// <summary>
    /// Returns the critical flange segment's area whatever ElementInCompression is, or 0 when no
    /// segment has the flange class.
    /// </summary>
    protected override double GetCompressionFlangeArea(EElementInCompression ElementInCompression)
    {
      int lCriticalWebSegmentIndex = GetCriticalFlangeSegmentIndex();
      if (lCriticalWebSegmentIndex == -1)
      {
        return 0;
      }
      return mSection.Segments[lCriticalWebSegmentIndex].Area;
    }
    /// <summary>
    /// Equals the critical web segment's length times its thickness in either orientation, or 0
    /// without a web candidate.
    /// </summary>
    protected override double GetCompressionWebArea(EElementInCompression ElementInCompression)
    {
      double lWebDepth = 0;
      double lWebThickness = 0;
      GetWebDepthAndThickness(out lWebDepth, out lWebThickness);
      return lWebDepth * lWebThickness;
    }
    #endregion Protected Methods

    #region Constructors

    /// <summary>
    /// The base receives the same design code and section objects kept here.
    /// </summary>
    public CMemberCustom19(IDesignCode19 DesignCode, ISeismicDesignCode19 SeismicDesignCode, ISectionCustom Section, CMaterial Material, double Length) : base(DesignCode, SeismicDesignCode, Section, Material, Length)
    {
      mDesignCode = DesignCode;
      mSection = Section;
    }
    #endregion Constructors

    #region CMember Abstract Method Implementation

    /// <summary>
    /// Calculate the flexural torsional elastic buckling stress
    /// Fe shall be the lowest of 1, 2, and 3 below
    ///
    /// </summary>
    /// <param name="Fex">The fex.</param>
    /// <param name="Fey">The fey.</param>
    /// <param name="Fez">The fez.</param>
    public override double FeFlexuralTorsionalBuckling(double Fex, double Fey, double Fez)
    {
      // Doubly symmetric sections defer to the base. Singly symmetric sections take the lesser of
      // Fex and the code's Feyz, built from Fey, Fez, the shear-centre coordinates RscP and TscP,
      // and GetRnot(). Unsymmetric sections and any other value use the code's AsymmetricFe with
      // all three stresses.
      switch (GetSectionSymmetry())
      {
        case ESymmetry.DoublySymmetric:
          {
            return base.FeFlexuralTorsionalBuckling(Fex, Fey, Fez);
          }

        case ESymmetry.SinglySymmetric:
          {
            return Math.Min(Fex, mDesignCode.Feyz(Fey, Fez, mSection.RscP, mSection.TscP, GetRnot()));
          }

        case ESymmetry.UnSymmetric:
          {
            return mDesignCode.AsymmetricFe(Fex, Fey, Fez, mSection.RscP, mSection.TscP, GetRnot());;
          }
        default:
          {
            return mDesignCode.AsymmetricFe(Fex, Fey, Fez, mSection.RscP, mSection.TscP, GetRnot());;
          }
      }
    }
    #endregion CMember Abstract Method Implementation

    #region CMember19 Override
    /// <summary>
    /// b40-16 CL 16.1-90.1 16.2.2/16.2.3
    /// </summary>
    /// <param name="ElementInCompression"></param>
    /// <returns></returns>
    public override double? CompressionFlangeInertia(EElementInCompression ElementInCompression)
    {
      // Uses the same argument order as the minimum-inertia search and returns 0 without a flange
      // segment. ElementInCompression is not read, so this always uses the same critical flange.
      int lCriticalFlangeSegmentIndex = GetCriticalFlangeSegmentIndex();
      if (lCriticalFlangeSegmentIndex == -1)
      {
        return 0;
      }
      if (mSection.Segments[lCriticalFlangeSegmentIndex].Orientation == ESegmentOrientation.Horizontal)
      {
        return mDesignCode.InertiaOfSegment(mSection.Segments[lCriticalFlangeSegmentIndex].Length, mSection.Segments[lCriticalFlangeSegmentIndex].Thickness);
      }
      return mDesignCode.InertiaOfSegment(mSection.Segments[lCriticalFlangeSegmentIndex].Thickness, mSection.Segments[lCriticalFlangeSegmentIndex].Length);
    }

    /// <summary>
    /// b40-16 CL 16.1-90.1 16.2.2/16.2.3
    /// </summary>
    /// <param name="ElementInCompression"></param>
    /// <returns></returns>
    public override double? TensionFlangeInertia(EElementInCompression ElementInCompression)
    {
      // Top and bottom compression both return the same critical flange inertia as
      // CompressionFlangeInertia. Any other ElementInCompression value gives 0.
      int lCriticalFlangeSegmentIndex = GetCriticalFlangeSegmentIndex();

      if (ElementInCompression == EElementInCompression.TopElement)
      {
        if (lCriticalFlangeSegmentIndex == -1)
        {
          return 0;
        }
        if (mSection.Segments[lCriticalFlangeSegmentIndex].Orientation == ESegmentOrientation.Horizontal)
        {
          return mDesignCode.InertiaOfSegment(mSection.Segments[lCriticalFlangeSegmentIndex].Length, mSection.Segments[lCriticalFlangeSegmentIndex].Thickness);
        }
        return mDesignCode.InertiaOfSegment(mSection.Segments[lCriticalFlangeSegmentIndex].Thickness , mSection.Segments[lCriticalFlangeSegmentIndex].Length);
      }
      else if (ElementInCompression == EElementInCompression.BottomElement)
      {
        if (lCriticalFlangeSegmentIndex == -1)
        {
          return 0;
        }
        if (mSection.Segments[lCriticalFlangeSegmentIndex].Orientation == ESegmentOrientation.Horizontal)
        {
          return mDesignCode.InertiaOfSegment(mSection.Segments[lCriticalFlangeSegmentIndex].Length, mSection.Segments[lCriticalFlangeSegmentIndex].Thickness);
        }
        return mDesignCode.InertiaOfSegment(mSection.Segments[lCriticalFlangeSegmentIndex].Thickness, mSection.Segments[lCriticalFlangeSegmentIndex].Length);
      }
      return 0;
    }

    /// <summary>
    /// b40-16 CL 16.1-90.1 (C.5a)
    /// </summary>
    /// <param name="ElementInCompression"></param>
    /// <param name="CompressionFlangeInertia"></param>
    /// <param name="TensionFlangeInertia"></param>
    /// <returns></returns>
    public override double betax(EElementInCompression ElementInCompression, double? CompressionFlangeInertia, double? TensionFlangeInertia)
    {
      // Reads .Value on both flange inertias, so callers must pass non-null values; the overrides
      // above never return null. The web depth comes from the critical web segment.
      double lWebDepth, lWebThickness;
      GetWebDepthAndThickness(out lWebDepth, out lWebThickness);
      return mDesignCode.BetaxForMonosymmetricSections(lWebDepth, CompressionFlangeInertia.Value, mSection.IttP, mSection.IrrP, TensionFlangeInertia.Value);
    }
    /// <summary>
    /// The shear buckling coefficient comes straight from the design code and uses no section data.
    /// </summary>
    public override double? kvt()
    {
      return mDesignCode.WebPlateBucklingCoefficient();
    }
    #endregion CMember19 Override
  }
}
