/*
 * Classifies a steel section from the plate elements added to it. Each element has a width, a
 * thickness, a yield strength and an element type. Every query recomputes each element's class
 * from the design code, because nothing is cached. It then keeps the most critical element: a
 * higher class wins, and within the same class the larger width-to-thickness ratio wins. Axial
 * compression classification and reduction area consider every element. The flexural queries
 * search one or both of the two element-type lists.
 */
using System.Collections.Generic;
using Bentley.Structural.CSASteelDesign.CSA_S16_09.DesignCode;
using Bentley.Structural.CSASteelDesign.SectionClassifier;
using MathExtensions;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_09.SectionClassifier
{
   public class CSectionClassifier
   {
      public CSectionClassifier(IDesignCode09 DesignCode)
      {
         mDesignCode = DesignCode;
      }

      /// <summary>
      /// Bars, CircularHollow and FlangesOfBox appear in both this list and the next one. Those
      /// elements therefore take part in both the web search and the flange search.
      /// </summary>
      private static EElementType[] STIFFENED_ELEMENTS_TYPES = new EElementType[] {EElementType.Bars, 
                                                                              EElementType.CircularHollow, 
                                                                              EElementType.PerforatedCoverPlates,
                                                                              EElementType.Stem_T,
                                                                              EElementType.WebsSupportedOnBothEdges,
                                                                              EElementType.FlangesOfBox,
                                                                              EElementType.WebsOfRectangularHollow};
      /// <summary>
      /// This list drives FlangeFlexuralCompressionClass, and it also supplies one of the two
      /// candidates in FlexuralCompressionClass.
      /// </summary>
      private static EElementType[] UNSTIFFENED_ELEMENTS_TYPES = new EElementType[] {EElementType.Bars,
                                                                                EElementType.CircularHollow,
                                                                                EElementType.SupportedAlongOneEdgeSymmetricAxis,
                                                                                EElementType.SupportedAlongOneEdgeUnsymmetricAxis,
                                                                                EElementType.FlangesOfRectangularHollow,
                                                                                EElementType.FlangesOfBox};

      /// <summary>
      /// Elements are appended in call order. That order decides which element wins when two
      /// results tie on both class and ratio.
      /// </summary>
      public void AddElement(double Width, double Thickness, double Fy, EElementType ElementType)
      {
         mElements.Add(new CElement(mDesignCode, Width, Thickness, Fy, ElementType));
      }
      /// <summary>
      /// Returns null when no elements exist. Otherwise it starts from the first element and
      /// replaces the result with any later one that is more critical. Example: elements Class1
      /// with ratio 10 and Class4 with ratio 8 give the Class4 result. Two Class1 elements with
      /// ratios 10 and 12 give the ratio-12 result.
      /// </summary>
      public IAxialCompressionClass AxialCompressionClass()
      {
         if (mElements.Count == 0)
            return null;

         IAxialCompressionClass prim = mElements[0].AxialCompressionClass();

         for (int i = 1; i < mElements.Count; i++)
         {
            IAxialCompressionClass curr = mElements[i].AxialCompressionClass();
            // IsCritical requires a strictly larger ratio within the same class, so a tie keeps
            // the earlier element.
            if (IsCritical(curr, prim))
               prim = curr;
         }

         return prim;
      }

      /// <summary>
      /// Sums the reduction area over every element. Class1 elements add zero, and an empty
      /// classifier returns zero. Example: a Class4 element 200 wide with an effective width of 150
      /// and a thickness of 10 adds (200 − 150) × 10 = 500.
      /// </summary>
      public double TotalReductionArea()
      {
         double result = 0;
         for (int i = 0; i < mElements.Count; i++)
         {
            result += mElements[i].AxialCompressionClass().ReductionArea;
         }
         return result;
      }

      /// <summary>
      /// Finds the most critical element in each type list, then returns the stiffened result only
      /// if it is strictly more critical. On a tie, the result from the unstiffened list is
      /// returned. Either candidate can be null when no element matches that list, and IsCritical
      /// handles that case.
      /// </summary>
      public IFlexuralCompressionClass FlexuralCompressionClass(double Cf, double PhiCy)
      {
         if (mElements.Count == 0)
            return null;

         IFlexuralCompressionClass primInternal = GetFlexuralCompressionCriticalClass(UNSTIFFENED_ELEMENTS_TYPES, Cf, PhiCy);
         IFlexuralCompressionClass primStiffened = GetFlexuralCompressionCriticalClass(STIFFENED_ELEMENTS_TYPES, Cf, PhiCy);

         if (IsCritical(primStiffened, primInternal))
         {
            return primStiffened;
         }

         return primInternal;
      }

      /// <summary>
      /// Passes no Cf or PhiCy, so the design code receives null for both when computing the flange
      /// limits.
      /// </summary>
      public IFlexuralCompressionClass FlangeFlexuralCompressionClass()
      {
         return GetFlexuralCompressionCriticalClass(UNSTIFFENED_ELEMENTS_TYPES);
      }

      /// <summary>
      /// Returns null when no element's type is in the stiffened list.
      /// </summary>
      public IFlexuralCompressionClass WebFlexuralCompressionClass(double Cf, double PhiCy)
      {
         return GetFlexuralCompressionCriticalClass(STIFFENED_ELEMENTS_TYPES, Cf, PhiCy);
      }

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
      /// A null current class is never critical, and any non-null class beats a null critical one.
      /// Classes are compared by their underlying enum value, so the declared order of
      /// ESectionClass sets which class counts as worse.
      /// </summary>
      private bool IsCritical(ICompressionClass CurrentClass, ICompressionClass CriticalClass)
      {
         if (CurrentClass == null)
            return false;

         if (CriticalClass == null)
            return true;

         return ((int)CurrentClass.SectionClass > (int)CriticalClass.SectionClass) ||
                 ((CurrentClass.SectionClass == CriticalClass.SectionClass) && (CurrentClass.Ratio > CriticalClass.Ratio));
      }

      /// <summary>
      /// When ElementTypes is null, every element matches. The first loop takes the first matching
      /// element as the starting candidate. The second loop compares each later matching element
      /// against it.
      /// </summary>
      private IFlexuralCompressionClass GetFlexuralCompressionCriticalClass(EElementType[] ElementTypes, double? Cf = null, double? PhiCy = null)
      {
         if (mElements.Count == 0)
            return null;

         int index = 0;
         IFlexuralCompressionClass prim = null;
         for (index = 0; index < mElements.Count; index++)
         {
            if ((ElementTypes == null) || (System.Array.IndexOf(ElementTypes, mElements[index].ElementType) != -1))
            {
               prim = mElements[index].FlexuralCompressionClass(Cf, PhiCy);
               break;
            }
         }

         // When nothing matched, index ends at mElements.Count. This loop then does not run and
         // the method returns null.
         for (int i = index + 1; i < mElements.Count; i++)
         {
            if ((ElementTypes == null) || (System.Array.IndexOf(ElementTypes, mElements[i].ElementType) != -1))
            {
               IFlexuralCompressionClass curr = mElements[i].FlexuralCompressionClass(Cf, PhiCy);
               if (IsCritical(curr, prim))
                  prim = curr;
            }
         }
         return prim;
      }

      /// <summary>
      /// One plate of the section. It keeps its inputs unchanged and recomputes a classification
      /// each time one is requested.
      /// </summary>
      private class CElement
      {
         public EElementType ElementType { get { return mElementType; } }

         /// <summary>
         /// Uses a single design-code limit. A ratio at or below it gives Class1 with no reduction.
         /// Anything above gives Class4 with a reduction of (width − effective width) × thickness.
         /// </summary>
         public IAxialCompressionClass AxialCompressionClass()
         {
            double limit;
            mDesignCode.MaximumWidthToThicknessRatioLimitForAxialCompression(mElementType, mFy, out limit);
            double ratio = GetRatio();

            ESectionClass sectionClass;
            double reductionArea = 0;
            if (ratio.IsLessOrEqualThan(limit))
            {
               sectionClass = ESectionClass.Class1;
            }
            else
            {
               sectionClass = ESectionClass.Class4;
               reductionArea = (mWidth - mDesignCode.EffectiveWidth(mElementType, mFy, mThickness)) * mThickness;
            }
            return new CAxialCompressionClass(limit, ratio, sectionClass, reductionArea);
         }

         /// <summary>
         /// Checks the ratio against the three limits in order, and the first limit it does not
         /// exceed sets the class. Example: with limits 9, 10 and 13, a ratio of 9.5 gives Class2
         /// and a ratio of 14 gives Class4.
         /// </summary>
         public IFlexuralCompressionClass FlexuralCompressionClass(double? Cf, double? PhiCy)
         {
            double limit1, limit2, limit3;
            mDesignCode.MaximumWidthToThicknessRatioLimitsForFlexuralCompression(mElementType, mFy, Cf, PhiCy, out limit1, out limit2, out limit3);
            double ratio = GetRatio();

            ESectionClass sectionClass;
            if (ratio.IsLessOrEqualThan(limit1))
            {
               sectionClass = ESectionClass.Class1;
            }
            else if (ratio.IsLessOrEqualThan(limit2))
            {
               sectionClass = ESectionClass.Class2;
            }
            else if (ratio.IsLessOrEqualThan(limit3))
            {
               sectionClass = ESectionClass.Class3;
            }
            else
            {
               sectionClass = ESectionClass.Class4;
            }
            return new CFlexuralCompressionClass(limit1, limit2, limit3, ratio, sectionClass);
         }

         public CElement(IDesignCode09 DesignCode, double Width, double Thickness, double Fy, EElementType ElementType)
         {
            mDesignCode = DesignCode;
            mWidth = Width;
            mThickness = Thickness;
            mFy = Fy;
            mElementType = ElementType;
         }

         private readonly IDesignCode09 mDesignCode;
         private readonly double mWidth;
         private readonly double mThickness;
         private readonly double mFy;
         private readonly EElementType mElementType;

         /// <summary>
         /// The width-to-thickness ratio that both classifications compare against their limits.
         /// Example: a width of 150 and a thickness of 10 give 15.
         /// </summary>
         private double GetRatio()
         {
            return mWidth / mThickness;
         }
      }

      /// <summary>
      /// Only AddElement adds to this list, and nothing shown removes from it.
      /// </summary>
      private readonly List<CElement> mElements = new List<CElement>();
      private readonly IDesignCode09 mDesignCode;
   }
}
