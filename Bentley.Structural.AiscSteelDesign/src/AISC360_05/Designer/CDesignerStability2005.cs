/*
 * Works out the second-order required axial and flexural strengths of a member for the stability
 * part of an AISC 360-05 check. InternalDesign picks the path from the member settings. For a
 * second-order elastic analysis, the analysis forces are copied as they are. For the amplified
 * first-order method, Cm, Rm, Pe1, story buckling sums and the B1/B2 amplifiers are computed, then
 * the amplified P and M, then B1 warnings. The private fields hold every step's result, so later
 * steps read earlier fields and the calculation order matters. InternalAssignResults and the
 * public properties read those fields afterwards.
 */
using Bentley.Structural.AiscSteelDesign.AISC360_05.Member;
using Bentley.Structural.AiscSteelDesign.AISC360_05.DesignCode;
using Bentley.Structural.SteelDesign;
using MathExtensions;
using System;

namespace Bentley.Structural.AiscSteelDesign.AISC360_05.Designer
{
   /// <summary>
   /// The m-prefixed result fields start null and are filled only by the path InternalDesign takes.
   /// The public properties use null to mean "use the unamplified force".
   /// </summary>
   internal class CDesignerStability2005 : CDesigner<CMember2005, IMemberDesignResults2005>, IStabilityResults2005
   {
      private readonly CResultCalculator mResultCalculator;
      private readonly IDesignCode2005 mDesignCode;

      /// <summary>
      /// Each field holds a CIntermediateResult produced by mResultCalculator from one of the Get
      /// methods below. Later Get methods read .Value from fields filled earlier, so a field must
      /// be set before any method that reads it runs.
      /// </summary>
      private CIntermediateResult mPe1x;
      private CIntermediateResult mPe1y;
      private CIntermediateResult mCmx;
      private CIntermediateResult mCmy;
      private CIntermediateResult mRmx;
      private CIntermediateResult mRmy;
      private CIntermediateResult mSumPe2x;
      private CIntermediateResult mSumPe2y;
      private CIntermediateResult mSumPnt;
      private CIntermediateResult mPnt;
      private CIntermediateResult mPlt;
      private CIntermediateResult mMntr;
      private CIntermediateResult mMntt;
      private CIntermediateResult mMltr;
      private CIntermediateResult mMltt;
      private CIntermediateResult mB1r;
      private CIntermediateResult mB2r;
      private CIntermediateResult mB1t;
      private CIntermediateResult mB2t;
      private CIntermediateResult mMampx;
      private CIntermediateResult mMampy;
      private CIntermediateResult mPr;
      private CIntermediateResult mPampTension;
      private CIntermediateResult mPampCompression;
      private CIntermediateResult mMampxLocal;
      private CIntermediateResult mMampyLocal;

      /// <summary>
      /// These wrappers only forward the analysis forces, in the signature
      /// CalculateIntermediateResult expects, for the second-order elastic path.
      /// </summary>
      private double? GetMx()
      {
         return GetForceMr();
      }

      private double? GetMy()
      {
         return GetForceMt();
      }

      private double? GetMxLocal()
      {
         return GetForceMrLocal();
      }

      private double? GetMyLocal()
      {
         return GetForceMtLocal();
      }

      private double? GetAxialCompression()
      {
         return GetForcePsCompression();
      }

      private double? GetAxialTension()
      {
         return GetForcePsTension();
      }

      private double? GetPe1x()
      {
         return GetMember().ElasticCriticalBucklingx();
      }

      private double? GetPe1y()
      {
         return GetMember().ElasticCriticalBucklingy();
      }

      /// <summary>
      /// The x-axis factor is looked up with the t frame type, and GetRmy uses the r frame type.
      /// The same pairing of x with t story data holds in GetSumPe2x.
      /// </summary>
      private double? GetRmx()
      {
         return mDesignCode.RmFactor(GetMember().FrameTypet);
      }

      private double? GetRmy()
      {
         return mDesignCode.RmFactor(GetMember().FrameTyper);
      }

      /// <summary>
      /// Returns null when either the story drift or the story shear is zero, so no story buckling
      /// sum is formed from a zero input. Reads mRmx, which CalculateAmplificationFactors sets
      /// first.
      /// </summary>
      private double? GetSumPe2x()
      {
         if (!MathEx.IsZero(GetForceDeltaHt()) && !MathEx.IsZero(GetForceSumHt()))
         {
            return mDesignCode.Pestory(mRmx.Value, GetForceSumHt(), GetMember().StoryHeight, GetForceDeltaHt());
         }
         return null;
      }

      private double? GetSumPe2y()
      {
         if (!MathEx.IsZero(GetForceDeltaHr()) && !MathEx.IsZero(GetForceSumHr()))
         {
            return mDesignCode.Pestory(mRmy.Value, GetForceSumHr(), GetMember().StoryHeight, GetForceDeltaHr());
         }
         return null;
      }

      private double? GetSumPnt()
      {
         return GetForceSumPnt();
      }

      private double? GetPnt()
      {
         return GetForcePnt();
      }

      private double? GetPlt()
      {
         return GetForcePlt();
      }

      private double? GetMntr()
      {
         return GetForceMntr();
      }

      private double? GetMntt()
      {
         return GetForceMntt();
      }

      private double? GetMltr()
      {
         return GetForceMltr();
      }

      private double? GetMltt()
      {
         return GetForceMltt();
      }

      /// <summary>
      /// A Cm given with the forces takes precedence. Only when GetForceCmr is null is Cm derived
      /// from the end moments M0r and M100r and the transverse-load flag.
      /// </summary>
      private double? GetCmx()
      {
         return GetForceCmr() ?? mDesignCode.Cm(GetM0r(), GetM100r(), GetForceTransverseLoadt() == ETransverseLoad.WithTransverseLoad);
      }

      private double? GetCmy()
      {
         return GetForceCmt() ?? mDesignCode.Cm(GetM0t(), GetM100t(), GetForceTransverseLoadr() == ETransverseLoad.WithTransverseLoad);
      }

      /// <summary>
      /// With no axial compression the member gets no P-delta amplification, and B1 is fixed at 1.
      /// Otherwise it needs mCmx, mPe1x and mPr, so mPr must already be computed.
      /// </summary>
      private double? GetB1r()
      {
         if (!MathEx.IsZero(GetForcePsCompression()))
         {
            return mDesignCode.AmplifierFactorB1(mCmx.Value, mPr.Value, mPe1x.Value);
         }
         return 1;
      }

      /// <summary>
      /// B2 falls back to 1 when no story buckling sum exists or the story gravity load sum is
      /// zero. For example, zero story drift leaves mSumPe2x without a value, and this returns 1.
      /// </summary>
      private double? GetB2r()
      {
         if ((null != mSumPe2x) && !MathEx.IsZero(mSumPnt.Value))
         {
            return mDesignCode.AmplifierFactorB2(mSumPnt.Value, mSumPe2x.Value);
         }
         return 1;
      }

      private double? GetB1t()
      {
         if (!MathEx.IsZero(GetForcePsCompression()))
         {
            return mDesignCode.AmplifierFactorB1(mCmy.Value, mPr.Value, mPe1y.Value);
         }
         return 1;
      }

      private double? GetB2t()
      {
         if ((null != mSumPe2y) && !MathEx.IsZero(mSumPnt.Value))
         {
            return mDesignCode.AmplifierFactorB2(mSumPnt.Value, mSumPe2y.Value);
         }
         return 1;
      }

      /// <summary>
      /// The larger of the two sway amplifiers governs the axial force. For example, B2r = 1.15 and
      /// B2t = 1.05 pass 1.15 with Pnt and Plt. The result is taken as a magnitude, and its sign is
      /// carried by choosing the compression or tension slot below.
      /// </summary>
      private double? GetPr()
      {
         return Math.Abs(mDesignCode.RequiredSecondOrderAxialStrength(Math.Max(mB2r.Value, mB2t.Value), mPnt.Value, mPlt.Value));
      }

      /// <summary>
      /// Both slots share the magnitude mPr, and only the sign of the force decides which one is
      /// non-zero. A member with tension only gets PrCompression = 0 and PrTension = mPr.
      /// </summary>
      private double? GetPrCompression()
      {
         if (MathEx.IsZero(GetForcePsCompression()))
         {
            return 0;
         }
         return mPr.Value;
      }

      private double? GetPrTension()
      {
         if (MathEx.IsZero(GetForcePsTension()))
         {
            return 0;
         }
         return mPr.Value;
      }

      /// <summary>
      /// Combines the no-translation moment with B1 and the lateral-translation moment with B2
      /// about the same axis, using the factors computed earlier.
      /// </summary>
      private double? GetMrr()
      {
         return mDesignCode.RequiredSecondOrderFlexuralStrength(mB1r.Value, mB2r.Value, mMntr.Value, mMltr.Value);
      }

      private double? GetMrt()
      {
         return mDesignCode.RequiredSecondOrderFlexuralStrength(mB1t.Value, mB2t.Value, mMntt.Value, mMltt.Value);
      }

      /// <summary>
      /// The amplified moments are about the principal axes. Each local component needs both
      /// principal values, so each method runs the full conversion and keeps one output.
      /// </summary>
      private double? GetMrrLocal()
      {
         GetMember().PrincipalToLocal(mMampx.Value, mMampy.Value, out double MampxLocal, out _);
         return MampxLocal;
      }

      private double? GetMrtLocal()
      {
         GetMember().PrincipalToLocal(mMampx.Value, mMampy.Value, out _, out double MampyLocal);
         return MampyLocal;
      }

      /// <summary>
      /// The order is required. mRmx and mRmy feed the story sums. mSumPe2x, mSumPe2y and mSumPnt
      /// feed B2. B2 feeds mPr, and mPr and mCm feed B1. Moving a line above what it reads would
      /// dereference a field not yet computed.
      /// </summary>
      private void CalculateAmplificationFactors()
      {
         mPe1x = mResultCalculator.CalculateIntermediateResult(GetPe1x);
         mPe1y = mResultCalculator.CalculateIntermediateResult(GetPe1y);
         mRmx = mResultCalculator.CalculateIntermediateResult(GetRmx);
         mRmy = mResultCalculator.CalculateIntermediateResult(GetRmy);
         mSumPe2x = mResultCalculator.CalculateIntermediateResult(GetSumPe2x);
         mSumPe2y = mResultCalculator.CalculateIntermediateResult(GetSumPe2y);
         mSumPnt = mResultCalculator.CalculateIntermediateResult(GetSumPnt);
         mCmx = mResultCalculator.CalculateIntermediateResult(GetCmx);
         mCmy = mResultCalculator.CalculateIntermediateResult(GetCmy);
         mPnt = mResultCalculator.CalculateIntermediateResult(GetPnt);
         mPlt = mResultCalculator.CalculateIntermediateResult(GetPlt);
         mMntr = mResultCalculator.CalculateIntermediateResult(GetMntr);
         mMntt = mResultCalculator.CalculateIntermediateResult(GetMntt);
         mMltr = mResultCalculator.CalculateIntermediateResult(GetMltr);
         mMltt = mResultCalculator.CalculateIntermediateResult(GetMltt);
         mB2r = mResultCalculator.CalculateIntermediateResult(GetB2r);
         mB2t = mResultCalculator.CalculateIntermediateResult(GetB2t);
         mPr = mResultCalculator.CalculateIntermediateResult(GetPr);
         mB1r = mResultCalculator.CalculateIntermediateResult(GetB1r);
         mB1t = mResultCalculator.CalculateIntermediateResult(GetB1t);
      }

      private void CalculateFirstOrderAmplifiedForces()
      {
         // Must run after CalculateAmplificationFactors, because every value here comes from mPr,
         // the B factors and the moment parts. The local moments are last because they read mMampx
         // and mMampy.
         mPampCompression = mResultCalculator.CalculateIntermediateResult(GetPrCompression);
         mPampTension = mResultCalculator.CalculateIntermediateResult(GetPrTension);
         mMampx = mResultCalculator.CalculateIntermediateResult(GetMrr);
         mMampy = mResultCalculator.CalculateIntermediateResult(GetMrt);
         mMampxLocal = mResultCalculator.CalculateIntermediateResult(GetMrrLocal);
         mMampyLocal = mResultCalculator.CalculateIntermediateResult(GetMrtLocal);
      }

      /// <summary>
      /// The analysis already includes second-order effects, so the raw forces are stored as the
      /// amplified ones. The factor fields are left as they are.
      /// </summary>
      private void CalculateSecondOrderAmplifiedForces()
      {
         mPampCompression = mResultCalculator.CalculateIntermediateResult(GetAxialCompression);
         mPampTension = mResultCalculator.CalculateIntermediateResult(GetAxialTension);
         mMampx = mResultCalculator.CalculateIntermediateResult(GetMx);
         mMampy = mResultCalculator.CalculateIntermediateResult(GetMy);
         mMampxLocal = mResultCalculator.CalculateIntermediateResult(GetMxLocal);
         mMampyLocal = mResultCalculator.CalculateIntermediateResult(GetMyLocal);
      }

      /// <summary>
      /// Warns per axis when B1 exceeds 1.2 and that axis carries moment. For example, B1r = 1.3
      /// with Mr = 0 gives no warning, because there is nothing to amplify.
      /// </summary>
      private void CheckAmplificationFactorsB1()
      {
         if ((null != mB1r) && (MathEx.IsGreaterThan(mB1r.Value, 1.2)) && (!MathEx.IsZero(GetForceMr())))
         {
            mResultCalculator.AddWarning(WarningsConstants2005.WNG_MOMENT_AMPLIFICATION_FACTOR_B1_MAJOR_AXIS_EXCEEDS_RECOMMENDED);
         }
         if ((null != mB1t) && (MathEx.IsGreaterThan(mB1t.Value, 1.2)) && (!MathEx.IsZero(GetForceMt())))
         {
            mResultCalculator.AddWarning(WarningsConstants2005.WNG_MOMENT_AMPLIFICATION_FACTOR_B1_MINOR_AXIS_EXCEEDS_RECOMMENDED);
         }
      }

      public CDesignerStability2005(IDesignCode2005 DesignCode, CResultCalculator ResultCalculator, CMember2005 Member, CForce Force) : base(Member, Force)
      {
         mDesignCode = DesignCode;
         mResultCalculator = ResultCalculator;
      }

      /// <summary>
      /// Second-order elastic analysis takes precedence and returns early. Any other analysis type
      /// without the amplified first-order flag computes nothing, and the properties then return
      /// the raw forces.
      /// </summary>
      protected override void InternalDesign()
      {
         if (GetMember().AnalysisType == Member.EAnalysisType.SecondOrderElastic)
         {
            CalculateSecondOrderAmplifiedForces();
            return;
         }

         if (GetMember().AmplifiedFirstOrderAnalysisMethod)
         {
            CalculateAmplificationFactors();
            CalculateFirstOrderAmplifiedForces();
            CheckAmplificationFactorsB1();
         }
      }

      /// <summary>
      /// Copies every field into slot Index of the result arrays, including null fields for steps
      /// that were not run.
      /// </summary>
      protected override void InternalAssignResults(IMemberDesignResults2005 Results, int Index)
      {
         Results.StabilityIntermediateResults.PrCompression[Index] = mPampCompression;
         Results.StabilityIntermediateResults.PrTension[Index] = mPampTension;
         Results.StabilityIntermediateResults.Mrr[Index] = mMampx;
         Results.StabilityIntermediateResults.Mrt[Index] = mMampy;
         Results.StabilityIntermediateResults.MrrLocal[Index] = mMampxLocal;
         Results.StabilityIntermediateResults.MrtLocal[Index] = mMampyLocal;
         Results.ForcesResults.Cmr[Index] = mCmx;
         Results.ForcesResults.Cmt[Index] = mCmy;
         Results.StabilityIntermediateResults.Pe1r[Index] = mPe1x;
         Results.StabilityIntermediateResults.Pe1t[Index] = mPe1y;
         Results.StabilityIntermediateResults.Rmr[Index] = mRmx;
         Results.StabilityIntermediateResults.Rmt[Index] = mRmy;
         Results.StabilityIntermediateResults.SumPe2r[Index] = mSumPe2x;
         Results.StabilityIntermediateResults.SumPe2t[Index] = mSumPe2y;
         Results.StabilityIntermediateResults.SumPnt[Index] = mSumPnt;
         Results.StabilityIntermediateResults.Pnt[Index] = mPnt;
         Results.StabilityIntermediateResults.Plt[Index] = mPlt;
         Results.StabilityIntermediateResults.Mntr[Index] = mMntr;
         Results.StabilityIntermediateResults.Mntt[Index] = mMntt;
         Results.StabilityIntermediateResults.Mltr[Index] = mMltr;
         Results.StabilityIntermediateResults.Mltt[Index] = mMltt;
         Results.StabilityIntermediateResults.B1r[Index] = mB1r;
         Results.StabilityIntermediateResults.B1t[Index] = mB1t;
         Results.StabilityIntermediateResults.B2r[Index] = mB2r;
         Results.StabilityIntermediateResults.B2t[Index] = mB2t;
      }

      /// <summary>
      /// Each property returns the amplified value when one was computed, and otherwise the
      /// matching unamplified force. Callers therefore always get a number, whichever analysis path
      /// ran.
      /// </summary>
      public double Mampx
      {
         get
         {
            if (null == mMampx)
            {
               return GetForceMr();
            }
            return mMampx.Value;
         }
      }

      public double Mampy
      {
         get
         {
            if (null == mMampy)
            {
               return GetForceMt();
            }
            return mMampy.Value;
         }
      }

      public double PampCompression
      {
         get
         {
            if (null == mPampCompression)
            {
               return GetForcePsCompression();
            }
            return mPampCompression.Value;
         }
      }

      public double PampTension
      {
         get
         {
            if (null == mPampTension)
            {
               return GetForcePsTension();
            }
            return mPampTension.Value;
         }
      }

      public double MampxLocal
      {
         get
         {
            if (null == mMampxLocal)
            {
               return GetForceMrLocal();
            }
            return mMampxLocal.Value;
         }
      }

      public double MampyLocal
      {
         get
         {
            if (null == mMampyLocal)
            {
               return GetForceMtLocal();
            }
            return mMampyLocal.Value;
         }
      }
   }
}
