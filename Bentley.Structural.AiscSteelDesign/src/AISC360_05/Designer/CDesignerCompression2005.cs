/*
 * Computes the axial compression design capacities of a steel member under the 2005 provisions and
 * keeps the intermediate quantities behind them. InternalDesign runs four steps in a fixed order:
 * element slenderness classification, flexural buckling about each axis, torsional or
 * flexural-torsional buckling when the member says it applies, and a member slenderness warning
 * check. Each quantity is produced by handing a private getter to the shared result calculator.
 * Each getter reads fields filled by earlier getters, so the order of calls matters.
 * InternalAssignResults copies the fields into the result record at an index, and the interface
 * properties expose the governing capacities.
 */
using Bentley.Structural.AiscSteelDesign.AISC360_05.DesignCode;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Member;
using Bentley.Structural.AiscSteelDesign.SectionClassifier;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AiscSteelDesign.AISC360_05.Designer
{
    /// <summary>
    /// Design state lives in fields. InternalAssignResults and the capacity properties only read
    /// fields that InternalDesign sets, so they are meaningful only after a design run.
    /// </summary>
    internal class CDesignerCompression2005 : CDesigner<CMember2005, IMemberDesignResults2005>, ICompressionCapacities2005
    {
        private readonly IDesignCode2005 mDesignCode;
        private readonly CResultCalculator mResultCalculator;
        private readonly IStabilityResults2005 mStabilityResults;

        /// <summary>
        /// Set in the flexural step from the K and L values of both axes. It feeds both effective
        /// slenderness getters and the test for whether torsional buckling applies.
        /// </summary>
        private bool mSimplifiedProcedureApply;

        /// <summary>
        /// Set from the member's comparison of the effective lengths. This class only stores it and
        /// exposes it through IsMajorKLLessThanMinorKL.
        /// </summary>
        private bool mIsMajorKLLessThanMinorKL;

        /// <summary>
        /// Either classification may be null. The Qs and Qa getters then fall back to the
        /// non-slender class, and the matching lambda results stay unset.
        /// </summary>
        private ICompressionSegmentClassification mUnstiffenedSegmentClassification;
        private ICompressionSegmentClassification mStiffenedSegmentClassification;

        /// <summary>
        /// Capacities written to the design results by InternalAssignResults.
        /// </summary>
        private CCapacity mPhiPnFlexuralBucklingx, mPhiPnFlexuralBucklingy, mPhiPnFlexuralTorsionalBuckling;
        /// <summary>
        /// A second capacity for each limit state, built by a separate CalculateCapacity call with
        /// the same getter and compression force. Only these are combined by Pc, PcInPlane and
        /// PcOutOfPlane.
        /// </summary>
        private CCapacity mPhiPnFlexuralBucklingxForCA, mPhiPnFlexuralBucklingyForCA, mPhiPnFlexuralTorsionalBucklingForCA;

        #region Intermediate Results
        /// <summary>
        /// Element slenderness ratio and its limit for each element type, taken directly from the
        /// classification objects.
        /// </summary>
        private CIntermediateResult mUnstiffenedSegmentLamda;
        private CIntermediateResult mUnstiffenedSegmentLamdar;

        private CIntermediateResult mStiffenedSegmentLamda;
        private CIntermediateResult mStiffenedSegmentLamdar;

        /// <summary>
        /// Flexural buckling chain about the x axis. It is computed in the order K and L,
        /// slenderness, Qs, Fe, Ae, Qa, Q, Fcr, Pn, and recorded under the r-named result entries.
        /// </summary>
        private CIntermediateResult mPnFlexuralBucklingx;
        private CIntermediateResult mFcrFlexuralBucklingx;
        private CIntermediateResult mFex;
        private CIntermediateResult mKx;
        private CIntermediateResult mLx;
        private CIntermediateResult mEffectiveSlendernessx;
        private CIntermediateResult mQFlexuralBucklingx;
        private CIntermediateResult mQaFlexuralBucklingx;
        private CIntermediateResult mQsFlexuralBucklingx;
        private CIntermediateResult mAeFlexuralBucklingx;

        /// <summary>
        /// The same chain about the y axis, recorded under the t-named result entries.
        /// </summary>
        private CIntermediateResult mPnFlexuralBucklingy;
        private CIntermediateResult mFcrFlexuralBucklingy;
        private CIntermediateResult mFey;
        private CIntermediateResult mKy;
        private CIntermediateResult mLy;
        private CIntermediateResult mEffectiveSlendernessy;
        private CIntermediateResult mQFlexuralBucklingy;
        private CIntermediateResult mQaFlexuralBucklingy;
        private CIntermediateResult mQsFlexuralBucklingy;
        private CIntermediateResult mAeFlexuralBucklingy;

        /// <summary>
        /// Torsional or flexural-torsional chain. It is only filled when the member reports that
        /// this limit state applies.
        /// </summary>
        private CIntermediateResult mPnFlexuralTorsionalBuckling;
        private CIntermediateResult mFcrFlexuralTorsionalBuckling;
        private CIntermediateResult mFcrz;
        private CIntermediateResult mFe;
        private CIntermediateResult mFez;
        private CIntermediateResult mH;
        private CIntermediateResult mKz;
        private CIntermediateResult mLz;
        private CIntermediateResult mQFlexuralTorsional;
        private CIntermediateResult mAeFlexuralTorsional;
        private CIntermediateResult mQsFlexuralTorsional;
        private CIntermediateResult mQaFlexuralTorsional;
        #endregion

        #region Intermediate Results Get Methodes
        private CIntermediateResult GetUnstiffenedSegmentLamda()
        {
            return mUnstiffenedSegmentClassification.Lambda;
        }

        private CIntermediateResult GetUnstiffenedSegmentLamdar()
        {
            return mUnstiffenedSegmentClassification.Lambdar;
        }

        private CIntermediateResult GetStiffenedSegmentLamda()
        {
            return mStiffenedSegmentClassification.Lambda;
        }

        private CIntermediateResult GetStiffenedSegmentLamdar()
        {
            return mStiffenedSegmentClassification.Lambdar;
        }

        private double? GetKx()
        {
            return GetMember().Kx();
        }

        private double? GetLx()
        {
            return GetMember().UnbracedLengthx();
        }

        private double? GetEffectiveSlendernessx()
        {
            // Reads mKx and mLx, so those must be computed first. It also passes the
            // simplified-procedure flag set earlier in the same step.
            return GetMember().EffectiveSlendernessRatiox(mSimplifiedProcedureApply, mKx.Value, mLx.Value);
        }

        private double? GetFex()
        {
            // Needs mEffectiveSlendernessx and is only called inside the block where that result
            // is not null.
            return GetMember().ElasticBucklingStress(mEffectiveSlendernessx.Value);
        }

        private double? GetQFlexuralBucklingx()
        {
            // Combines this axis's Qs and Qa results through the design code, so both must exist
            // before this runs.
            return mDesignCode.NetReductionFactor(mQsFlexuralBucklingx.Value, mQaFlexuralBucklingx.Value);
        }

        private double? GetQsFlexuralBucklingx()
        {
            // Without an unstiffened classification, the factor is taken as for a non-slender
            // element.
            if (mUnstiffenedSegmentClassification == null)
                return GetMember().UnstiffenedElememtReductionFactor(ECompressionSlendernessClassification.ClassNonSlender);
            
            return GetMember().UnstiffenedElememtReductionFactor(mUnstiffenedSegmentClassification.SlendernessClassification);
        }

        private double? GetAeFlexuralBucklingx()
        {
            // Evaluates the critical stress from Fex with the reduction factor fixed at 1.0, and
            // the member turns that stress into an effective area. Qa depends on this area, which
            // is why Ae is computed before Qa.
            return GetMember().EffectiveArea(GetMember().CriticalStress(mFex.Value, 1.0));
        }

        private double? GetQaFlexuralBucklingx()
        {
            // Without a stiffened classification, Qa is taken as for a non-slender element, still
            // passing the computed effective area.
            if (mStiffenedSegmentClassification == null)
                return GetMember().StiffenedElementReductionFactor(mAeFlexuralBucklingx.Value, ECompressionSlendernessClassification.ClassNonSlender);
            
            return GetMember().StiffenedElementReductionFactor(mAeFlexuralBucklingx.Value, mStiffenedSegmentClassification.SlendernessClassification);
        }

        private double? GetFcrFlexuralBucklingx()
        {
            // Uses the full net factor Q here, unlike the effective area step, which fixed it at
            // 1.0.
            return GetMember().CriticalStress(mFex.Value, mQFlexuralBucklingx.Value);
        }

        private double? GetPnFlexuralBucklingx()
        {
            return GetMember().NominalFlexuralBucklingStrength(mFcrFlexuralBucklingx.Value);
        }

        private double? GetPhiPnFlexuralBucklingx()
        {
            // Returns null when the x-axis nominal strength was never computed, so no design
            // strength is formed from it.
            if (mPnFlexuralBucklingx == null)
                return null;

            return mDesignCode.DesignCompressiveStrength(mPnFlexuralBucklingx.Value);
        }

        /// <summary>
        /// The y-axis getters mirror the x-axis ones, reading only the y fields (Ky, Ly, Fey and
        /// the y-axis Q factors).
        /// </summary>
        private double? GetKy()
        {
            return GetMember().Ky();
        }

        private double? GetLy()
        {
            return GetMember().UnbracedLengthy();
        }

        private double? GetEffectiveSlendernessy()
        {
            return GetMember().EffectiveSlendernessRatioy(mSimplifiedProcedureApply, mKy.Value, mLy.Value);
        }

        private double? GetFey()
        {
            return GetMember().ElasticBucklingStress(mEffectiveSlendernessy.Value);
        }

        private double? GetQFlexuralBucklingy()
        {
            return mDesignCode.NetReductionFactor(mQsFlexuralBucklingy.Value, mQaFlexuralBucklingy.Value);
        }

        private double? GetQsFlexuralBucklingy()
        {
            if (mUnstiffenedSegmentClassification == null)
                return GetMember().UnstiffenedElememtReductionFactor(ECompressionSlendernessClassification.ClassNonSlender);

            return GetMember().UnstiffenedElememtReductionFactor(mUnstiffenedSegmentClassification.SlendernessClassification);
        }

        private double? GetAeFlexuralBucklingy()
        {
            return GetMember().EffectiveArea(GetMember().CriticalStress(mFey.Value, 1.0));
        }

        private double? GetQaFlexuralBucklingy()
        {
            if (mStiffenedSegmentClassification == null)
                return GetMember().StiffenedElementReductionFactor(mAeFlexuralBucklingy.Value, ECompressionSlendernessClassification.ClassNonSlender);

            return GetMember().StiffenedElementReductionFactor(mAeFlexuralBucklingy.Value, mStiffenedSegmentClassification.SlendernessClassification);
        }

        private double? GetFcrFlexuralBucklingy()
        {
            return GetMember().CriticalStress(mFey.Value, mQFlexuralBucklingy.Value);
        }

        private double? GetPnFlexuralBucklingy()
        {
            return GetMember().NominalFlexuralBucklingStrength(mFcrFlexuralBucklingy.Value);
        }

        private double? GetPhiPnFlexuralBucklingy()
        {
            if (mPnFlexuralBucklingy == null)
                return null;

            return mDesignCode.DesignCompressiveStrength(mPnFlexuralBucklingy.Value);
        }

        private double? GetH()
        {
            return GetMember().FlexuralConstant();
        }

        private double? GetKz()
        {
            return GetMember().Kz();
        }

        private double? GetLz()
        {
            return GetMember().UnbracedLengthz();
        }

        private double? GetAeFlexuralTorsionalBuckling()
        {
            // Critical stress from the combined elastic stress Fe with a factor of 1.0. A null
            // stress yields a null area rather than calling EffectiveArea.
            double? Fcrz = GetMember().CriticalStress(mFe.Value, 1.0);

            if (Fcrz != null)
                return GetMember().EffectiveArea(Fcrz.Value);

            return null;
        }

        private double? GetQsFlexuralTorsionalBuckling()
        {
            if (mUnstiffenedSegmentClassification == null)
                return GetMember().UnstiffenedElememtReductionFactor(ECompressionSlendernessClassification.ClassNonSlender);

            return GetMember().UnstiffenedElememtReductionFactor(mUnstiffenedSegmentClassification.SlendernessClassification);
        }

        private double? GetQaFlexuralTorsionalBuckling()
        {
            // Same non-slender fallback as the flexural axes, but fed the torsional effective
            // area.
            if (mStiffenedSegmentClassification == null)
                return GetMember().StiffenedElementReductionFactor(mAeFlexuralTorsional.Value, ECompressionSlendernessClassification.ClassNonSlender);

            return GetMember().StiffenedElementReductionFactor(mAeFlexuralTorsional.Value, mStiffenedSegmentClassification.SlendernessClassification);
        }

        private double? GetQFlexuralTorsionalBuckling()
        {
            // Net factor for this limit state. It is only formed when Fe exists, because the Qs,
            // Ae and Qa inputs are only computed in that branch.
            return mDesignCode.NetReductionFactor(mQsFlexuralTorsional.Value, mQaFlexuralTorsional.Value);
        }

        private double? GetFez()
        {
            return GetMember().TorsionalElasticBucklingStress();
        }

        private double? GetFe()
        {
            // Fe combines both flexural elastic stresses, the torsional elastic stress Fez and H.
            // With no Fez there is no combined value, and the getter returns null.
            if (mFez != null)
                return GetMember().TorsionalOrFlexuralTorsionalBucklingStress(mFex.Value, mFey.Value, mFez.Value, mH.Value);

            return null;
        }

        private double? GetFcrz()
        {
            return GetMember().CriticalTorsionalBucklingStress();
        }

        private double? GetFcrFlexuralTorsionalBuckling()
        {
            // With no combined Fe, passes 0.0 as Fe and 1.0 as Q, and uses the torsional critical
            // stress Fcrz computed for that case alongside both flexural critical stresses.
            if (mFe == null)
                return GetMember().TorsionalOrFlexuralTorsionalCriticalStress(0.0, 1.0, mFcrFlexuralBucklingy.Value, mFcrFlexuralBucklingx.Value, mFcrz.Value, mH.Value);
            else
            {
                // With Fe present, the fifth argument is Fez when no Fcrz result exists and Fcrz
                // otherwise. Fe and the flexural-torsional Q are always passed in this branch.
                if (mFcrz == null)
                    return GetMember().TorsionalOrFlexuralTorsionalCriticalStress(mFe.Value, mQFlexuralTorsional.Value, mFcrFlexuralBucklingy.Value, mFcrFlexuralBucklingx.Value, mFez.Value, mH.Value);
                else
                    return GetMember().TorsionalOrFlexuralTorsionalCriticalStress(mFe.Value, mQFlexuralTorsional.Value, mFcrFlexuralBucklingy.Value, mFcrFlexuralBucklingx.Value, mFcrz.Value, mH.Value);
            }
        }

        private double? GetPnFlexuralTorsionalBuckling()
        {
            return GetMember().NominalTorsionalBucklingStrength(mFcrFlexuralTorsionalBuckling.Value);
        }

        private double? GetPhiPnFlexuralTorsionalBuckling()
        {
            // Uses the design code's flexural-torsional strength method, rather than the
            // DesignCompressiveStrength call used for both flexural axes.
            return mDesignCode.DesignFlexuralTorsionalBucklingStrength(mPnFlexuralTorsionalBuckling.Value);
        }
        #endregion

        #region Local Methodes
        private void CalculateClassification()
        {
            // Both classifications come from the member, and either may be null.
            mUnstiffenedSegmentClassification = GetMember().GetUnstiffenedClassification();
            mStiffenedSegmentClassification = GetMember().GetStiffenedClassification();

            // Lambda results are only read when a classification exists, so they stay unset
            // otherwise and are written to the results as such.
            if (mUnstiffenedSegmentClassification != null)
            {
                mUnstiffenedSegmentLamda = GetUnstiffenedSegmentLamda();
                mUnstiffenedSegmentLamdar = GetUnstiffenedSegmentLamdar();
            }

            if (mStiffenedSegmentClassification != null)
            {
                mStiffenedSegmentLamda = GetStiffenedSegmentLamda();
                mStiffenedSegmentLamdar = GetStiffenedSegmentLamdar(); 
            }
        }

        private void CalculateFlexuralBucklingCapacityBothAxis()
        {
            // K and L for both axes go first, because the two flags below and both slenderness
            // getters read their values.
            mKx = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetKx));
            mLx = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetLx));
            mKy = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetKy));
            mLy = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetLy));

            mIsMajorKLLessThanMinorKL = GetMember().IsMinorEffectiveLengthGreaterThanMajorEffectiveLength(mKx.Value, mKy.Value, mLx.Value, mLy.Value);
            // Must be set before the slenderness getters run and before the torsional step, which
            // reads it through SimplifiedProcedureApply.
            mSimplifiedProcedureApply = GetMember().SimplifiedProcedureApply(mKx.Value, mKy.Value, mLx.Value, mLy.Value);

            mEffectiveSlendernessx = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetEffectiveSlendernessx));
            mEffectiveSlendernessy = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetEffectiveSlendernessy));

            // A null slenderness skips the whole x chain, so its intermediate results and both x
            // capacities stay unset.
            if (mEffectiveSlendernessx != null)
            {
                mQsFlexuralBucklingx = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetQsFlexuralBucklingx));

                mFex = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetFex));

                // Ae needs Fex and must come before Qa. The extra true argument is passed only for
                // the effective area results.
                mAeFlexuralBucklingx = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetAeFlexuralBucklingx), true);

                mQaFlexuralBucklingx = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetQaFlexuralBucklingx));

                mQFlexuralBucklingx = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetQFlexuralBucklingx));

                mFcrFlexuralBucklingx = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetFcrFlexuralBucklingx));

                mPnFlexuralBucklingx = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetPnFlexuralBucklingx));

                // Both capacities are measured against the stability results' compression force.
                // The second one, from a separate call, is the one used by the interface
                // properties.
                mPhiPnFlexuralBucklingx = mResultCalculator.CalculateCapacity(new DResultFunction(GetPhiPnFlexuralBucklingx), mStabilityResults.PampCompression);
                mPhiPnFlexuralBucklingxForCA = mResultCalculator.CalculateCapacity(new DResultFunction(GetPhiPnFlexuralBucklingx), mStabilityResults.PampCompression);
            }

            // Mirrors the x-axis block for the y axis, skipped when the y slenderness is null.
            if (mEffectiveSlendernessy != null)
            {
                mQsFlexuralBucklingy = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetQsFlexuralBucklingy));

                mFey = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetFey));

                mAeFlexuralBucklingy = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetAeFlexuralBucklingy), true);

                mQaFlexuralBucklingy = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetQaFlexuralBucklingy));

                mQFlexuralBucklingy = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetQFlexuralBucklingy));

                mFcrFlexuralBucklingy = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetFcrFlexuralBucklingy));

                mPnFlexuralBucklingy = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetPnFlexuralBucklingy));

                mPhiPnFlexuralBucklingy = mResultCalculator.CalculateCapacity(new DResultFunction(GetPhiPnFlexuralBucklingy), mStabilityResults.PampCompression);
                mPhiPnFlexuralBucklingyForCA = mResultCalculator.CalculateCapacity(new DResultFunction(GetPhiPnFlexuralBucklingy), mStabilityResults.PampCompression);
            }
        }

        private void CalculateTorsionalOrFlexuralTorsionalCapacity()
        {
            // The applicability test reads the simplified flag from the flexural step, so this
            // step must follow it.
            if(GetMember().TorsionalOrFlexuralTorsionalBucklingApply(SimplifiedProcedureApply))
            {
                mH = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetH));

                mFez = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetFez));

                // Fe uses Fex and Fey from the flexural step, as well as H and Fez computed just
                // above.
                mFe = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetFe));

                // When no Fe is formed, only the torsional critical stress Fcrz is computed and
                // the Q factors for this limit state stay unset. Otherwise Qs, Ae, Qa and Q are
                // formed in that order, as for the flexural axes.
                if (mFe == null)
                {
                    mFcrz = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetFcrz));
                }
                else
                {
                    mQsFlexuralTorsional = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetQsFlexuralTorsionalBuckling));

                    mAeFlexuralTorsional = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetAeFlexuralTorsionalBuckling), true);

                    mQaFlexuralTorsional = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetQaFlexuralTorsionalBuckling));

                    mQFlexuralTorsional = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetQFlexuralTorsionalBuckling));
                }

                // Kz and Lz are only recorded for the results; no getter in this class reads them.
                mKz = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetKz));
                mLz = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetLz));

                // Needs the critical stresses from both flexural axes, so both axis chains must
                // have produced them before this step.
                mFcrFlexuralTorsionalBuckling = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetFcrFlexuralTorsionalBuckling));

                mPnFlexuralTorsionalBuckling = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetPnFlexuralTorsionalBuckling));

                mPhiPnFlexuralTorsionalBuckling = mResultCalculator.CalculateCapacity(new DResultFunction(GetPhiPnFlexuralTorsionalBuckling), mStabilityResults.PampCompression);
                mPhiPnFlexuralTorsionalBucklingForCA = mResultCalculator.CalculateCapacity(new DResultFunction(GetPhiPnFlexuralTorsionalBuckling), mStabilityResults.PampCompression);
            }
        }

        private void CheckMemberSlendernessLimit()
        {
            // Each axis is checked only if its slenderness was computed. The member decides from
            // the compression force and that slenderness, and a true answer adds the major-axis or
            // minor-axis warning.
            if (mEffectiveSlendernessx != null && GetMember().CompressionSlendernessLimitIsChecked(GetForcePsCompression(), mEffectiveSlendernessx.Value))
                mResultCalculator.AddWarning(WarningsConstants2005.WNG_COMPRESSION_MEMBERS_SLENDERNESS_MAJOR_AXIS_EXCEED_MAXIMUM_VALUE);

            if (mEffectiveSlendernessy != null && GetMember().CompressionSlendernessLimitIsChecked(GetForcePsCompression(), mEffectiveSlendernessy.Value))
                mResultCalculator.AddWarning(WarningsConstants2005.WNG_COMPRESSION_MEMBERS_SLENDERNESS_MINOR_AXIS_EXCEED_MAXIMUM_VALUE);
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Stores the collaborators the design steps use, while the member and force are handed to
        /// the base designer.
        /// </summary>
        public CDesignerCompression2005(IDesignCode2005 DesignCode, CResultCalculator ResultCalculator, CMember2005 Member, CForce Force, IStabilityResults2005 StabilityResults)
            : base(Member, Force)
        {
            mDesignCode = DesignCode;
            mResultCalculator = ResultCalculator;
            mStabilityResults = StabilityResults;
        }
        #endregion

        #region Assign Results
        /// <summary>
        /// Copies the stored results into slot Index of the result arrays, with x-axis values going
        /// to the r-named entries and y-axis values to the t-named entries. Classifications are
        /// written only when present. Every other field is written as it stands, so an unset field,
        /// null on a fresh object, goes in as is.
        /// </summary>
        protected override void InternalAssignResults(IMemberDesignResults2005 Results, int Index)
        {
            // Compression Capacities.
            Results.CompressionCapacities.PhiPnFlexuralBucklingr[Index] = mPhiPnFlexuralBucklingx;
            Results.CompressionCapacities.PhiPnFlexuralBucklingt[Index] = mPhiPnFlexuralBucklingy;
            Results.CompressionCapacities.PhiPnTorsionalOrFlexuralTorsionalBuckling[Index] = mPhiPnFlexuralTorsionalBuckling;

            // Compression Intermediate Results.
            if (mUnstiffenedSegmentClassification != null)
                Results.CompressionIntermediateResults.UnstiffenedElementClassification[Index] = mUnstiffenedSegmentClassification.SlendernessClassification;
            if (mStiffenedSegmentClassification != null)
                Results.CompressionIntermediateResults.StiffenedElementClassification[Index] = mStiffenedSegmentClassification.SlendernessClassification;

            Results.CompressionIntermediateResults.UnstiffenedElementLambda[Index] = mUnstiffenedSegmentLamda;
            Results.CompressionIntermediateResults.UnstiffenedElementLambdar[Index] = mUnstiffenedSegmentLamdar;

            Results.CompressionIntermediateResults.StiffenedElementLambda[Index] = mStiffenedSegmentLamda;
            Results.CompressionIntermediateResults.StiffenedElementLambdar[Index] = mStiffenedSegmentLamdar;

            Results.CompressionIntermediateResults.QsFlexuralBucklingr[Index] = mQsFlexuralBucklingx;
            Results.CompressionIntermediateResults.QsFlexuralBucklingt[Index] = mQsFlexuralBucklingy;

            Results.CompressionIntermediateResults.AeFlexuralBucklingr[Index] = mAeFlexuralBucklingx;
            Results.CompressionIntermediateResults.AeFlexuralBucklingt[Index] = mAeFlexuralBucklingy;

            Results.CompressionIntermediateResults.QaFlexuralBucklingr[Index] = mQaFlexuralBucklingx;
            Results.CompressionIntermediateResults.QaFlexuralBucklingt[Index] = mQaFlexuralBucklingy;

            Results.CompressionIntermediateResults.QFlexuralBucklingr[Index] = mQFlexuralBucklingx;
            Results.CompressionIntermediateResults.QFlexuralBucklingt[Index] = mQFlexuralBucklingy;

            Results.CompressionIntermediateResults.Kr[Index] = mKx;
            Results.CompressionIntermediateResults.Kt[Index] = mKy;
            Results.CompressionIntermediateResults.UnbracedLengthr[Index] = mLx;
            Results.CompressionIntermediateResults.UnbracedLengtht[Index] = mLy;

            Results.CompressionIntermediateResults.EffectiveSlendernessr[Index] = mEffectiveSlendernessx;
            Results.CompressionIntermediateResults.EffectiveSlendernesst[Index] = mEffectiveSlendernessy;

            Results.CompressionIntermediateResults.Fer[Index] = mFex;
            Results.CompressionIntermediateResults.Fet[Index] = mFey;

            Results.CompressionIntermediateResults.FcrFlexuralBucklingr[Index] = mFcrFlexuralBucklingx;
            Results.CompressionIntermediateResults.FcrFlexuralBucklingt[Index] = mFcrFlexuralBucklingy;

            Results.CompressionIntermediateResults.PnFlexuralBucklingr[Index] = mPnFlexuralBucklingx;
            Results.CompressionIntermediateResults.PnFlexuralBucklingt[Index] = mPnFlexuralBucklingy;

            Results.CompressionIntermediateResults.QsFlexuralTorsionalBuckling[Index] = mQsFlexuralTorsional;
            Results.CompressionIntermediateResults.AeFlexuralTorsionalBuckling[Index] = mAeFlexuralTorsional;
            Results.CompressionIntermediateResults.QaFlexuralTorsionalBuckling[Index] = mQaFlexuralTorsional;
            Results.CompressionIntermediateResults.QFlexuralTorsionalBuckling[Index] = mQFlexuralTorsional;

            Results.CompressionIntermediateResults.Kz[Index] = mKz;
            Results.CompressionIntermediateResults.UnbracedLengthz[Index] = mLz;

            Results.CompressionIntermediateResults.H[Index] = mH;
            Results.CompressionIntermediateResults.Fcrz[Index] = mFcrz;
            Results.CompressionIntermediateResults.Fe[Index] = mFe;
            Results.CompressionIntermediateResults.Fez[Index] = mFez;
            Results.CompressionIntermediateResults.FcrFlexuralTorsionalBuckling[Index] = mFcrFlexuralTorsionalBuckling;
            Results.CompressionIntermediateResults.PnFlexuralTorsionalBuckling[Index] = mPnFlexuralTorsionalBuckling;
        }
        #endregion

        #region Design
        protected override void InternalDesign()
        {
            // The order matters. Classification feeds Qs and Qa, the flexural step sets the
            // simplified flag and the Fe and Fcr values the torsional step reads, and the
            // slenderness check needs both slenderness results.
            CalculateClassification();
            CalculateFlexuralBucklingCapacityBothAxis();
            CalculateTorsionalOrFlexuralTorsionalCapacity();
            CheckMemberSlendernessLimit();
        }
        #endregion

        #region ICompressionCapacities2005 Members

        /// <summary>
        /// Governing capacity among the x-axis, y-axis and torsional capacities, as chosen by
        /// CCriticalCapacity from the copies kept for this interface.
        /// </summary>
        public CCapacity Pc
        {
            get
            {
                var CompressionCapacity = new CCriticalCapacity();
                CompressionCapacity.Add(mPhiPnFlexuralBucklingxForCA);
                CompressionCapacity.Add(mPhiPnFlexuralBucklingyForCA);
                CompressionCapacity.Add(mPhiPnFlexuralTorsionalBucklingForCA);
                return CompressionCapacity.CriticalCapacity;
            }
        }

        /// <summary>
        /// Gets the in-plane compression capacity.
        /// </summary>
        /// <value>The in-plane compression capacity.</value>
        public CCapacity PcInPlane
        {
            get
            {
                // In-plane uses the x-axis flexural buckling capacity alone.
                return mPhiPnFlexuralBucklingxForCA;
            }
        }

        /// <summary>
        /// Gets the out-of-plane compression capacity.
        /// </summary>
        /// <value>The out-of-plane compression capacity.</value>
        public CCapacity PcOutOfPlane
        {
            get
            {
                // Out-of-plane picks the governing one of the y-axis flexural capacity and the
                // torsional capacity.
                var CompressionCapacity = new CCriticalCapacity();
                CompressionCapacity.Add(mPhiPnFlexuralBucklingyForCA);
                CompressionCapacity.Add(mPhiPnFlexuralTorsionalBucklingForCA);
                return CompressionCapacity.CriticalCapacity;
            }
        }

        /// <summary>
        /// False until the flexural step of InternalDesign has set it, since it only returns the
        /// stored field.
        /// </summary>
        public bool SimplifiedProcedureApply
        {
            get
            {
                return mSimplifiedProcedureApply;
            }
        }

        /// <summary>
        /// False until the flexural step of InternalDesign stores the member's effective length
        /// comparison.
        /// </summary>
        public bool IsMajorKLLessThanMinorKL
        {
            get
            {
                return mIsMajorKLLessThanMinorKL;
            }
        }
        #endregion
    }
}
