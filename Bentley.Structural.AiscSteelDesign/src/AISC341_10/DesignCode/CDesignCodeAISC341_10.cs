/*
 * Provides the AISC 341-10 seismic design rules by wrapping an AISC 341-05 implementation. Every
 * 341-05 member forwards unchanged to the wrapped object, while plate-element classification and
 * the 341-10 width-to-thickness limits are computed here. LimitingWidthToThicknessRatiosAISC341_10
 * first records a table reference in the result calculator. It then asks ClassificationCase which
 * case applies and evaluates that case's two limits from E and Fy. In this class, the compression
 * factor from the factors object feeds only the case that scales the limits by axial load.
 */
using Bentley.Structural.AiscSteelDesign.AISC341_05.DesignCode;
using Bentley.Structural.AiscSteelDesign.AISC360_05.DesignCode;
using SteelSectionsLibrary;
using System;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Member;
using Bentley.Structural.SteelDesign;
using MathExtensions;

namespace Bentley.Structural.AiscSteelDesign.AISC341_10.DesignCode
{
   public class CDesignCodeAISC341_10 : AISC341_05.DesignCode.IDesignCodeAISC341_05, IDesignCodeAISC341_10
   {
      #region private members

      /// <summary>
      /// Receives every forwarded 341-05 call. It is not checked for null, so a null here throws at
      /// the first forwarded call.
      /// </summary>
      private readonly AISC341_05.DesignCode.IDesignCodeAISC341_05 mDesignCode341_05;
      /// <summary>
      /// Supplies PhiOmegaCompression for the axial-load ratio. The factory passes this same
      /// instance to the wrapped 341-05 code.
      /// </summary>
      private readonly CFactors mFactors;
      private readonly CResultCalculator m_calculator; 
      #endregion

      public CDesignCodeAISC341_10(AISC341_05.DesignCode.IDesignCodeAISC341_05 DesignCode341_05, CFactors Factors, CResultCalculator calculator)
      {
         mDesignCode341_05 = DesignCode341_05;
         mFactors = Factors;
         m_calculator = calculator;
      }

      #region IDesignCodeAISC341_05 Members

      /// <summary>
      /// Declared virtual so a derived code can replace one 341-05 rule while the rest stay
      /// forwarded.
      /// </summary>
      public virtual double ExpectedFlexuralStrength(EMomentFrameType MomentFrameType, double Mr, double Ry, double Z, double Fy)
      {
         return mDesignCode341_05.ExpectedFlexuralStrength(MomentFrameType, Mr, Ry, Z, Fy);
      }

      public virtual double RequiredBraceStrength(EMomentFrameType MomentFrameType, EMemberBracingType MemberBrancingType, EMemberType MemberType, double ExpectedFlexuralStrength, double Pr, double ho, bool IsDoubleCurvature)
      {
         return mDesignCode341_05.RequiredBraceStrength(MomentFrameType, MemberBrancingType, MemberType, ExpectedFlexuralStrength, Pr, ho, IsDoubleCurvature);
      }

      public virtual double RequiredBraceStiffness(EMomentFrameType MomentFrameType, EMemberBracingType MemberBracingType, EMemberType MemberType, double ExpectedFlexuralStrength, double Pr, double ho, double Lb, bool IsDoubleCurvature)
         {
         return mDesignCode341_05.RequiredBraceStiffness(MomentFrameType, MemberBracingType, MemberType, ExpectedFlexuralStrength, Pr, ho, Lb, IsDoubleCurvature);
         }

      public virtual double BraceMaximumSpacing(EMomentFrameType MomentFrameType, double ry, double E, double Fy)
         {
         return mDesignCode341_05.BraceMaximumSpacing(MomentFrameType, ry, E, Fy);
         }

      public virtual double Mpci(double Zc, double Fyc, double Pc, double Ag)
         {
         return mDesignCode341_05.Mpci(Zc, Fyc, Pc, Ag);
         }

      public virtual double Mpri(double Ry, double Zb, double Fyb)
         {
         return mDesignCode341_05.Mpri(Ry, Zb, Fyb);
         }

      public virtual double Mpbi(double Mpr, double Mv)
         {
         return mDesignCode341_05.Mpbi(Mpr, Mv);
         }

      public virtual double Mvi(double Vh1, double Vh2, double dc, double Sh)
         {
         return mDesignCode341_05.Mvi(Vh1, Vh2, dc, Sh);
         }

      public virtual double Vh1(double Ry, double Mp, double Lh, double Vg)
         {
         return mDesignCode341_05.Vh1(Ry, Mp, Lh, Vg);
         }

      public virtual double Vh2(double Ry, double Mp, double Lh, double Vg)
         {
         return mDesignCode341_05.Vh2(Ry, Mp, Lh, Vg);
         }

      public virtual double BeamToColumnRatio(double SumMpc, double SumMpb)
         {
         return mDesignCode341_05.BeamToColumnRatio(SumMpc, SumMpb);
         }

      #endregion //IDesignCodeAISC341_05 Members

      #region IDesignCodeAISC341_10 Members

      /// <summary>
      /// Chooses the case from the segment type. Only I/C webs also look at the member type. The
      /// combined flexure-and-axial flag matters for I/C webs of beams or other non-column,
      /// non-brace members, and for rectangular HSS webs. Example: the web of an I-section column
      /// gives Case7 whatever the flag, while the same web on a beam gives Case5 when combined and
      /// Case4 otherwise. Unlisted segment types fall back to Case1.
      /// </summary>
      public EClassificationCase ClassificationCase(EShape SectionShape, ESegmentType SegmentType, EMemberType MemberType, bool CombinedFlexureAndAxial)
      {
         switch (SegmentType)
         {
            case ESegmentType.Flange_BuiltUpI:
            case ESegmentType.Long_Leg_Angle:
            case ESegmentType.Short_Leg_Angle:
            case ESegmentType.Flange_I_C:
            case ESegmentType.Flange_Tee:
               {
                  return EClassificationCase.Case1;
               }

            case ESegmentType.Stem_Tee:
               {
                  return EClassificationCase.Case2;
               }

            case ESegmentType.Flange_RectangularHSS:
               {
                  return EClassificationCase.Case3;
               }

            case ESegmentType.Web_I_C:
               {
                  switch (MemberType)
                  {
                     case EMemberType.Beam:
                        {
                           return CombinedFlexureAndAxial ? EClassificationCase.Case5 : EClassificationCase.Case4;
                        }
                     case EMemberType.Column:
                     case EMemberType.Brace:
                        {
                           return EClassificationCase.Case7;
                        }
                     default:
                        {
                           return CombinedFlexureAndAxial ? EClassificationCase.Case5 : EClassificationCase.Case4;
                        }
                  }
               }

            case ESegmentType.Web_RectangularHSS:
               {
                  return CombinedFlexureAndAxial ? EClassificationCase.Case5 : EClassificationCase.Case6;
               }

            case ESegmentType.Wall_CircularHSS:
               {
                  return EClassificationCase.Case8;
               }
            default:
               {
                     return EClassificationCase.Case1;
               }
         }
      }

      /// <summary>
      /// Forwards the 341-05 limit, which yields a single value, unlike the two-level limits of the
      /// 341-10 method below.
      /// </summary>
      public void LimitingWidthToThicknessRatiosAISC341_05(ESegmentType SegmentType, EShape SectionShape, EMemberType MemberType, bool IsCombinedFlexureAndAxial, double E, double Fy, double Pu, double Ag, out double Lambdaps)
         {
         mDesignCode341_05.LimitingWidthToThicknessRatiosAISC341_05(SegmentType, SectionShape, MemberType, IsCombinedFlexureAndAxial, E, Fy, Pu, Ag, out Lambdaps);
         }


      /// <summary>
      /// A-6-11 in AISC 341-10
      /// </summary>
      public void LimitingWidthToThicknessRatiosAISC341_10(ESegmentType SegmentType, EShape SectionShape, EMemberType MemberType, bool IsCombinedFlexureAndAxial, double E, double Fy, double Pu, double Ag, out double Lambdamd, out double Lambdahd)
      {
         // The reference is recorded on every call, before the case is known, so each evaluation
         // adds it to the calculator whatever case follows.
         m_calculator.AddReference(ReferencesAISC341_10.TAB_D_1_1);
         // Every branch assigns both out values, as C# requires before the method returns. Most
         // limits scale with sqrt(E/Fy). With E = 29000 and Fy = 50 that root is about 24.08, so
         // Case1 gives 0.38 × 24.08 ≈ 9.15 and 0.30 × 24.08 ≈ 7.22. An Fy of zero makes the limits
         // infinite, since double division does not throw.
         switch (ClassificationCase(SectionShape, SegmentType, MemberType, IsCombinedFlexureAndAxial))
         {
            case EClassificationCase.Case1:
               {
                  Lambdamd = .38 * Math.Sqrt(E / Fy);
                  Lambdahd = .30 * Math.Sqrt(E / Fy);
                  break;
               }
            case EClassificationCase.Case2:
               {
                  Lambdamd = .38 * Math.Sqrt(E / Fy);
                  Lambdahd = .30 * Math.Sqrt(E / Fy);
                  break;
               }
            case EClassificationCase.Case3:
               {
                  Lambdamd = 1.12 * Math.Sqrt(E / Fy);
                  Lambdahd = .6 * Math.Sqrt(E / Fy);
                  break;
               }
            case EClassificationCase.Case4:
               {
                  Lambdamd = .64 * Math.Sqrt(E / Fy);
                  Lambdahd = .55 * Math.Sqrt(E / Fy);
                  break;
               }
            case EClassificationCase.Case5:
               {
                  // Divides the axial demand by the factored axial yield capacity. A zero Ag or Fy
                  // gives infinity or NaN rather than an exception.
                  double forceRatio = Pu / (mFactors.PhiOmegaCompression * Ag * Fy);
                  // Above 0.125, the limits shrink linearly as the ratio grows but are floored at
                  // 1.49·sqrt(E/Fy). Example with sqrt(E/Fy) ≈ 24.08 and ratio 0.5: Lambdamd =
                  // max(26.97 × 1.83, 35.88) ≈ 49.36 and Lambdahd = max(18.54 × 2.43, 35.88) ≈
                  // 45.06.
                  if (forceRatio.IsGreaterThan(.125))
                  {
                     Lambdamd = Math.Max(1.12 * Math.Sqrt(E / Fy) * (2.33 - forceRatio), 1.49 * Math.Sqrt(E / Fy));
                     Lambdahd = Math.Max(.77 * Math.Sqrt(E / Fy) * (2.93 - forceRatio), 1.49 * Math.Sqrt(E / Fy));
                  }
                  else
                  {
                     // At or below 0.125, with a ratio of 0.1: Lambdamd = 3.76 × 24.08 × 0.725 ≈
                     // 65.6 and Lambdahd = 2.45 × 24.08 × 0.907 ≈ 53.5.
                     Lambdamd = 3.76 * Math.Sqrt(E / Fy) * (1.0 - 2.75 * forceRatio);
                     Lambdahd = 2.45 * Math.Sqrt(E / Fy) * (1.0 - .93 * forceRatio);
                  }
                  break;
               }
            case EClassificationCase.Case6:
               {
                  Lambdamd = 1.49 * Math.Sqrt(E / Fy);
                  Lambdahd = 1.49 * Math.Sqrt(E / Fy);
                  break;
               }
            case EClassificationCase.Case7:
               {
                  // ClassificationCase returns Case7 for column and brace I/C webs, so the member
                  // type is read again here to choose between their limits.
                  switch (MemberType)
                  {
                     case EMemberType.Column:
                        {
                           Lambdamd = 1.49 * Math.Sqrt(E / Fy);
                           Lambdahd = 1.49 * Math.Sqrt(E / Fy);
                           break;
                        }
                     case EMemberType.Brace:
                        {
                           Lambdamd = .7 * Math.Sqrt(E / Fy);
                           Lambdahd = .6 * Math.Sqrt(E / Fy);
                           break;
                        }
                     default:
                        {
                           Lambdamd = .64 * Math.Sqrt(E / Fy);
                           Lambdahd = .55 * Math.Sqrt(E / Fy);
                           break;
                        }
                  }
                  break;
               }
            case EClassificationCase.Case8:
               {
                  // Circular HSS walls use E/Fy itself, not its square root. With E = 29000 and Fy
                  // = 50 that ratio is 580, giving about 25.5 and 22.0.
                  Lambdamd = .044 * (E / Fy);
                  Lambdahd = .038 * (E / Fy);
                  break;
               }
            default:
               {
                  Lambdamd = .38 * Math.Sqrt(E / Fy);
                  Lambdahd = .30 * Math.Sqrt(E / Fy);
                  break;
               }
         }
      }

      /// <summary>
      /// Member order gives Case1 the value 0 through Case8 the value 7, so the default value of
      /// this enum is Case1.
      /// </summary>
      public enum EClassificationCase : int
      {
         Case1,
         Case2,
         Case3,
         Case4,
         Case5,
         Case6,
         Case7,
         Case8
      }


      #endregion // IDesignCodeAISC341_10 Members
   }
}
