/*
 * Classifies a steel cross section by collecting its plate elements and finding the governing,
 * most critical class. Each element computes its width-to-thickness ratio and compares it with
 * limits taken from the design code object given at construction. Axial compression yields only
 * Class1 or Class4, while flexural compression yields Class1 to Class4. Section-level methods scan
 * the elements, optionally filtered by element type, and keep the one with the higher class,
 * breaking ties by the larger ratio. Every element must be added before a classification is asked
 * for, since each query recomputes from the current list.
 */
using Bentley.Structural.CSASteelDesign.CSA_S16_19.DesignCode;
using Bentley.Structural.CSASteelDesign.CSA_S16_19.SectionClassifier;
using MathExtensions;
using System;
using System.Collections.Generic;
using System.Security.Permissions;
using Bentley.Structural.CSASteelDesign.SectionClassifier;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_19.SectionClassifier
{
  #region CSectionClassifier

  /// <summary>
  /// Section classifier. Class that can take multiple elemnts to calculate the
  /// critical section class. For instance an I section is composed of three elements,
  /// the flange, the web  and the flange like plate.
  /// </summary>
  public class CSectionClassifier
  {
    /// <summary>
    /// Elements are kept in the order added; order matters on exact ties, where the earlier element
    /// is kept because IsCritical needs a strictly greater class or ratio.
    /// </summary>
    private readonly List<CElement> mElements = new List<CElement>();
    private readonly IDesignCode19 mDesignCode;

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="DesignCode">Design code</param>
    public CSectionClassifier(IDesignCode19 DesignCode)
    {
      // The same design code object is handed to every element added later and supplies all limits
      // and effective widths.
      mDesignCode = DesignCode;
    }


    #region Supporting types



    /// <summary>
    /// One plate of the section. It stores no results and recomputes its class on every call,
    /// asking the design code each time.
    /// </summary>
    private class CElement
    {

      protected readonly IDesignCode19 mDesignCode;
      protected readonly double mWidth;
      protected readonly double mThickness;
      protected readonly double mFy;
      protected readonly EElementType mElementType;

      /// <summary>
      /// Width over thickness, e.g. 200 / 10 = 20; under double arithmetic a zero thickness gives
      /// an infinite or NaN ratio.
      /// </summary>
      protected double GetRatio()
      {
        return mWidth / mThickness;
      }

      /// <summary>
      /// Constructor
      /// </summary>
      /// <param name="DesignCode">Design code</param>
      /// <param name="Width">width</param>
      /// <param name="Thickness">Thickness</param>
      /// <param name="Fy">Nominal yield stress used in design</param>
      /// <param name="ElementType">Element type</param>
      public CElement(IDesignCode19 DesignCode, double Width, double Thickness, double Fy, EElementType ElementType)
      {
        mDesignCode = DesignCode;
        mWidth = Width;
        mThickness = Thickness;
        mFy = Fy;
        mElementType = ElementType;
      }

      /// <summary>
      /// Returns the elment type
      /// </summary>
      public EElementType ElementType
      {
        get { return mElementType; }
      }

      /// <summary>
      /// Calculates the class of the element under axial compresion
      /// </summary>
      /// <returns></returns>
      public IAxialCompressionClass AxialCompressionClass()
      {
        double limit;
        ESectionClass sectionClass;

        double ratio = GetRatio();
        double reduction = 0;

        // The limit comes back through an out parameter and is stored in the result even when the
        // element is Class1.
        mDesignCode.MaximumWidthToThicknessRatioLimitForAxialCompression(mElementType, mFy, out limit);
        // With ratio 20 and limit 25 the element is Class1 with zero reduction; any ratio above
        // the limit goes straight to Class4, since no intermediate classes are used for axial
        // compression here.
        if (MathEx.IsLessOrEqualThan(ratio, limit))
        {
          sectionClass = ESectionClass.Class1;
        }
        else
        {
          sectionClass = ESectionClass.Class4;
          // The reduction is the ineffective strip, (Width − effective width) × Thickness, e.g.
          // (200 − 160) × 10 = 400.
          reduction = (mWidth - mDesignCode.EffectiveWidth(mElementType, mFy, mThickness)) * mThickness;
        }
        return new CAxialCompressionClass(limit, ratio, sectionClass, reduction);
      }


      /// <summary>
      /// Virtual so the singly symmetric web can substitute its own ratio. The nullable force
      /// arguments go unchanged to the design code, which receives null for all of them from
      /// FlangeFlexuralCompressionClass.
      /// </summary>
      public virtual IFlexuralCompressionClass FlexuralCompressionClass(double? Cf, double? PhiCy, double? Mfx, double? Mfy, double? SerMax, double? SerMin, double? SetMax, double? SetMin, EAxisFlexure FlexClassAxis)
      {
        double limit1, limit2, limit3;
        ESectionClass sectionClass;

        double ratio = GetRatio();

        mDesignCode.MaximumWidthToThicknessRatioLimitsForFlexuralCompression(mElementType, mFy, Cf, PhiCy, Mfx, Mfy, SerMax, SerMin, SetMax, SetMin, out limit1, out limit2, out limit3, FlexClassAxis);

        // The limits are tested in order, and the first one the ratio does not exceed sets the
        // class; e.g. ratio 30 with limits 25, 35 and 40 gives Class2.
        if (MathEx.IsLessOrEqualThan(ratio, limit1))
        {
          sectionClass = ESectionClass.Class1;
        }
        else if (MathEx.IsLessOrEqualThan(ratio, limit2))
        {
          sectionClass = ESectionClass.Class2;
        }
        else if (MathEx.IsLessOrEqualThan(ratio, limit3))
        {
          sectionClass = ESectionClass.Class3;
        }
        else
        {
          sectionClass = ESectionClass.Class4;
        }

        return new CFlexuralCompressionClass(limit1, limit2, limit3, ratio, sectionClass);
      }
    }

    /// <summary>
    /// Class for singly symmetric I, need extra information
    /// </summary>
    private class CElementWebSinglySymmetricI : CElement
    {
      /// <summary>
      /// Compressed web depth, supplied as WidthinCompression in AddElement, where it defaults to
      /// 0.
      /// </summary>
      private double mdc;

      public CElementWebSinglySymmetricI(IDesignCode19 DesignCode, double Width, double Thickness, double Fy, EElementType ElementType, double dc) :
        base(DesignCode, Width, Thickness, Fy, ElementType)
      {
        mdc = dc;
      }

      /// <summary>
      /// Calculates the class of the element under flexural compresion
      /// </summary>
      /// <returns></returns>
      public override IFlexuralCompressionClass FlexuralCompressionClass(double? Cf, double? PhiCy, double? Mfx, double? Mfy, double? SerMax, double? SerMin, double? SetMax, double? SetMin, EAxisFlexure FlexClassAxis)
      {

        double limit1, limit2, limit3;

        double ratio = GetRatio();

        // About R_R the ratio uses the compressed depth instead of the full width, e.g. dc 150 and
        // thickness 10 give 15; for any other axis the full-width ratio stays. The limits are
        // still requested for the same axis.
        if (FlexClassAxis == EAxisFlexure.R_R)
        {
          ratio = mdc / mThickness;
        }

        mDesignCode.MaximumWidthToThicknessRatioLimitsForFlexuralCompression(mElementType, mFy, Cf, PhiCy, Mfx, Mfy, SerMax, SerMin, SetMax, SetMin, out limit1, out limit2, out limit3, FlexClassAxis);

        ESectionClass sectionClass;
        if (MathEx.IsLessOrEqualThan(ratio, limit1))
        {
          sectionClass = ESectionClass.Class1;
        }
        else if (MathEx.IsLessOrEqualThan(ratio, limit2))
        {
          sectionClass = ESectionClass.Class2;
        }
        else if (MathEx.IsLessOrEqualThan(ratio, limit3))
        {
          sectionClass = ESectionClass.Class3;
        }
        else
        {
          sectionClass = ESectionClass.Class4;
        }
        return new CFlexuralCompressionClass(limit1, limit2, limit3, ratio, sectionClass);
      }
    }

    #endregion

    #region Adding elements

    /// <summary>
    /// Adds a new element
    /// </summary>
    /// <param name="Width">width</param>
    /// <param name="Thickness">Thickness</param>
    /// <param name="Fy">Nominal yield stress used in design</param>
    /// <param name="ElementType">Element type</param>
    /// <param name="WidthinCompression">Width in compression for Singly Symmetric, I symmetric shapes</param>
    public void AddElement(double Width, double Thickness, double Fy, EElementType ElementType, double WidthinCompression = 0)
    {
      // Only this element type gets the dc-aware subclass; WidthinCompression is ignored for every
      // other type.
      if (ElementType == EElementType.WebsSupportedOnBothEdgesSinglySymmetricI)
      {
        mElements.Add(new CElementWebSinglySymmetricI(mDesignCode, Width, Thickness, Fy, ElementType, WidthinCompression));
      }
      else
      {
        mElements.Add(new CElement(mDesignCode, Width, Thickness, Fy, ElementType));
      }
    }

    #endregion

    #region Compression section classifiers for axial and flexural compression

    /// <summary>
    /// Computes the slenderness ratio for axial compression using all the elements added until this
    /// point.
    /// </summary>
    /// <returns>critical slenderness ratio</returns>
    public IAxialCompressionClass AxialCompressionClass()
    {
      // With no elements the result is null rather than a default class.
      if (mElements.Count == 0) return null;

      // The first element seeds the result, and a later one replaces it only when it is strictly
      // more critical.
      IAxialCompressionClass criticalClass = mElements[0].AxialCompressionClass();
      for (int i = 1; i < mElements.Count; i++)
      {
        IAxialCompressionClass current = mElements[i].AxialCompressionClass();
        if (IsCritical(current, criticalClass))
        {
          criticalClass = current;
        }
      }
      return criticalClass;
    }

    /// <summary>
    /// Obtains the total area of "excess plates" for the cross section
    /// </summary>
    /// <returns>Area excess</returns>
    public double TotalReductionArea()
    {
      // Sums the reduction of every element, not just the critical one; each call reclassifies all
      // elements, and elements within their limit add zero.
      double red = 0;
      for (int i = 0; i < mElements.Count; i++)
      {
        red += mElements[i].AxialCompressionClass().ReductionArea;
      }
      return red;
    }

    /// <summary>
    /// Returns the critical class for flexural compression using all the elements
    /// added until this point.
    /// </summary>
    /// <returns>Critical class for flexural compression</returns>
    public IFlexuralCompressionClass FlexuralCompressionClass(double Cf, double PhiCy, double Mfx, double Mfy, double SerMax, double SerMin, double SetMax, double SetMin, EAxisFlexure FlexClassAxis)
    {
      if (mElements.Count == 0) return null;
      // Unstiffened and stiffened elements are classified in separate passes with the same forces
      // and axis; either pass returns null when no element matches its list.
      IFlexuralCompressionClass criticalClass = GetFlexuralCompressionCriticalClass(UNSTIFFENED_ELEMENTS_TYPES, Cf, PhiCy, Mfx, Mfy, SerMax, SerMin, SetMax, SetMin, FlexClassAxis);
      IFlexuralCompressionClass stiffenedCriticalClass = GetFlexuralCompressionCriticalClass(STIFFENED_ELEMENTS_TYPES, Cf, PhiCy, Mfx, Mfy, SerMax, SerMin, SetMax, SetMin, FlexClassAxis);

      // Compute again the stiffened critical class computing Weff when needed (tension and compression)
      if (Math.Abs(Cf) > MathEx.ZERO && Math.Abs(Mfx) > MathEx.ZERO && Math.Abs(Mfy) > MathEx.ZERO)
      {
        // When the axial force and both moments all exceed MathEx.ZERO in magnitude, the stiffened
        // elements are classified a third time with an Undefined axis, and the branches below
        // return the most critical of the three results.
        IFlexuralCompressionClass stiffenedCriticalClass2 = GetFlexuralCompressionCriticalClass(STIFFENED_ELEMENTS_TYPES,
            Cf, PhiCy, Mfx, Mfy, SerMax, SerMin, SetMax, SetMin, EAxisFlexure.Undefined);

        if (IsCritical(criticalClass, stiffenedCriticalClass))
        {
          if (IsCritical(criticalClass, stiffenedCriticalClass2))
          {
            return criticalClass;
          }
          else
          {
            return stiffenedCriticalClass2;
          }
        }
        else
        {
          if (IsCritical(stiffenedCriticalClass, stiffenedCriticalClass2))
          {
            return stiffenedCriticalClass;
          }
          else
          {
            return stiffenedCriticalClass2;
          }
        }
      }
      else
      {
        // Otherwise the more critical of the two passes wins, and on an exact tie the unstiffened
        // result is kept.
        if (IsCritical(stiffenedCriticalClass, criticalClass))
        {
          return stiffenedCriticalClass;
        }
        return criticalClass;
      }
    }

    /// <summary>
    /// Types scanned in the stiffened pass; Bars, CircularHollow and FlangesOfBox also appear in
    /// the unstiffened list, so they take part in both passes.
    /// </summary>
    private static EElementType[] STIFFENED_ELEMENTS_TYPES = new EElementType[]
{
       EElementType.Bars,
       EElementType.CircularHollow,
       EElementType.PerforatedCoverPlates,
       EElementType.Stem_T,
       EElementType.WebsSupportedOnBothEdges,
       EElementType.WebsSupportedOnBothEdgesSinglySymmetricI,
       EElementType.FlangesOfBox,
       EElementType.WebsOfRectangularHollow,
};

    private static EElementType[] UNSTIFFENED_ELEMENTS_TYPES = new EElementType[]
    {
       EElementType.Bars,
       EElementType.CircularHollow,
       EElementType.SupportedAlongOneEdgeSymmetricAxis,
       EElementType.SupportedAlongOneEdgeUnsymmetricAxis,
       EElementType.LegsOfAngle,
       EElementType.FlangesOfRectangularHollow,
       EElementType.FlangesOfBox,
    };

    /// <summary>
    /// Classifies only the unstiffened elements with no forces, so the design code receives null
    /// for every force argument; the result is null when no element matches.
    /// </summary>
    public IFlexuralCompressionClass FlangeFlexuralCompressionClass(EAxisFlexure FlexClassAxis)
    {
      return GetFlexuralCompressionCriticalClass(UNSTIFFENED_ELEMENTS_TYPES, null, null, null, null, null, null, null, null, FlexClassAxis);
    }

    public IFlexuralCompressionClass WebFlexuralCompressionClass(double Cf, double PhiCy, double Mfx, double Mfy, double SerMax, double SerMin, double SetMax, double SetMin)
    {
      if (mElements.Count == 0) return null;
      // Stiffened elements are classified about both R_R and T_T; for a singly symmetric web the
      // R_R pass uses the compressed-depth ratio.
      IFlexuralCompressionClass stiffenedCriticalClass = GetFlexuralCompressionCriticalClass(STIFFENED_ELEMENTS_TYPES, Cf, PhiCy, Mfx, Mfy, SerMax, SerMin, SetMax, SetMin, EAxisFlexure.R_R);
      IFlexuralCompressionClass stiffenedCriticalClass2 = GetFlexuralCompressionCriticalClass(STIFFENED_ELEMENTS_TYPES, Cf, PhiCy, Mfx, Mfy, SerMax, SerMin, SetMax, SetMin, EAxisFlexure.T_T);

      // Compute again the stiffened critical class computing Weff when needed (tension and compression)
      if (Math.Abs(Cf) > MathEx.ZERO && Math.Abs(Mfx) > MathEx.ZERO && Math.Abs(Mfy) > MathEx.ZERO)
      {
        // With the axial force and both moments non-zero, an Undefined-axis pass is added and the
        // most critical of the three is returned; on ties the T_T result is preferred.
        IFlexuralCompressionClass stiffenedCriticalClass3 = GetFlexuralCompressionCriticalClass(STIFFENED_ELEMENTS_TYPES,
            Cf, PhiCy, Mfx, Mfy, SerMax, SerMin, SetMax, SetMin, EAxisFlexure.Undefined);

        if (IsCritical(stiffenedCriticalClass3, stiffenedCriticalClass))
        {
          if (IsCritical(stiffenedCriticalClass3, stiffenedCriticalClass2))
          {
            return stiffenedCriticalClass3;
          }
          return stiffenedCriticalClass2;
        }
        if (IsCritical(stiffenedCriticalClass, stiffenedCriticalClass2))
        {
          return stiffenedCriticalClass;
        }
        return stiffenedCriticalClass2;
      }
      // Without that combined load, the more critical of the R_R and T_T results is returned, T_T
      // on a tie.
      if (IsCritical(stiffenedCriticalClass, stiffenedCriticalClass2))
      {
        return stiffenedCriticalClass;
      }
      return stiffenedCriticalClass2;
    }

    #endregion

    #region Private support functions
    private bool IsFlangeElement(EElementType ElementType)
    {
      switch (ElementType)
      {
        case EElementType.SupportedAlongOneEdgeSymmetricAxis:
        case EElementType.SupportedAlongOneEdgeUnsymmetricAxis:
        case EElementType.FlangesOfRectangularHollow:
        case EElementType.FlangesOfBox:
          return true;
        default:
          return false;
      }
    }

    /// <summary>
    /// True when CurrentClass should replace CriticalClass: a higher SectionClass value, or the
    /// same class with a strictly larger ratio. For example, Class2 at 30 beats Class2 at 25, but
    /// an exact tie returns false. A null current never wins and a null critical always loses, so
    /// null results from empty filters drop out.
    /// </summary>
    private bool IsCritical(ICompressionClass CurrentClass, ICompressionClass CriticalClass)
    {
      if (CurrentClass == null)
      {
        return false;
      }
      if (CriticalClass == null)
      {
        return true;
      }
      return (CurrentClass.SectionClass > CriticalClass.SectionClass) ||
        (CurrentClass.SectionClass == CriticalClass.SectionClass && CurrentClass.Ratio > CriticalClass.Ratio);
    }

    /// <summary>
    /// A null ElementTypes lets every element qualify. The first loop finds the first matching
    /// element to seed the result, and the second continues after it. If nothing matches,
    /// startIndex ends at Count, the second loop does not run, and null is returned.
    /// </summary>
    private IFlexuralCompressionClass GetFlexuralCompressionCriticalClass(EElementType[] ElementTypes, double? Cf, double? PhiCy, double? Mfx, double? Mfy, double? SerMax, double? SerMin, double? SetMax, double? SetMin, EAxisFlexure FlexClassAxis)
    {
      if (mElements.Count == 0) return null;
      IFlexuralCompressionClass criticalClass = null;
      int startIndex;
      for (startIndex = 0; startIndex < mElements.Count; startIndex++)
      {
        if (ElementTypes == null || (Array.IndexOf(ElementTypes, mElements[startIndex].ElementType) != -1))
        {
          criticalClass = mElements[startIndex].FlexuralCompressionClass(Cf, PhiCy, Mfx, Mfy, SerMax, SerMin, SetMax, SetMin, FlexClassAxis);
          break;
        }
      }
      for (int i = startIndex + 1; i < mElements.Count; i++)
      {
        if (ElementTypes == null || (Array.IndexOf(ElementTypes, mElements[i].ElementType) != -1))
        {
          IFlexuralCompressionClass current = mElements[i].FlexuralCompressionClass(Cf, PhiCy, Mfx, Mfy, SerMax, SerMin, SetMax, SetMin, FlexClassAxis);
          if (IsCritical(current, criticalClass))
          {
            criticalClass = current;
          }
        }
      }
      return criticalClass;
    }

    #endregion
  }

  #endregion
}
