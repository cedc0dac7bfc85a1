/*
 * Computes the factored bending resistances of one member for one force case and hands them to the
 * results object and to the combined-force checks. InternalDesign first classifies flange, web and
 * whole section, then stops for service loads. Otherwise it works out laterally supported
 * capacities by section class, then a laterally unsupported capacity by section symmetry, then a
 * corrected resistance when the web is Class 4. Each intermediate value is stored in a field, and
 * the getters read earlier fields through .Value, so the order of the Calculate calls matters.
 * InternalAssignResults copies every field into slot Index; fields the taken path never sets stay
 * null on a fresh instance.
 */
using Bentley.Structural.CSASteelDesign.CSA_S16_09.DesignCode;
using Bentley.Structural.CSASteelDesign.CSA_S16_09.Member;
using Bentley.Structural.CSASteelDesign.SectionClassifier;
using MathExtensions;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_09.Designer
{
    /// <summary>
    /// Each instance holds the state of one design pass: fields are filled by InternalDesign and
    /// read afterwards by InternalAssignResults and by the interface properties.
    /// </summary>
    internal class CDesignerBending09 : CDesigner<CMember09, IMemberDesignResults09>, IBendingCapacitiesForCombinedForces09
    {
        /// <summary>
        /// The force case kept with its concrete type, because its moments, omega overrides, load
        /// type and service moments are read throughout.
        /// </summary>
        private readonly CForce mForce;
        private readonly IDesignCode09 mDesignCode;
        private readonly CResultCalculator mResultCalculator;

        /// <summary>
        /// Capacities checked against the demand mForce.Mr or mForce.Mt; any of them stays null
        /// when its branch is skipped.
        /// </summary>
        private CCapacity mMrLaterallySupportedr;
        private CCapacity mMrLaterallySupportedt;
        private CCapacity mMrLaterallyUnsupported;
        private CCapacity mMrCorrected;
        /// <summary>
        /// Computed before any classification because the section and web classes are derived from
        /// it.
        /// </summary>
        private CIntermediateResult mPhiCy;

        /// <summary>
        /// Set in CalculateClassification on every design pass, including service loads, so they
        /// are always available to InternalAssignResults.
        /// </summary>
        private IFlexuralCompressionClass mFlangeClassification;
        private IFlexuralCompressionClass mWebClassification;
        private IFlexuralCompressionClass mSectionClassification;

        #region Intermediate Results
        /// <summary>
        /// Each field is filled by mResultCalculator from the matching getter below. A getter that
        /// reads another field's .Value must run after that field is set, or the null field throws.
        /// </summary>
        private CIntermediateResult mMyr;
        private CIntermediateResult mMyer;
        private CIntermediateResult mMyet;
        private CIntermediateResult mMpr;
        private CIntermediateResult mMpt;
        private CIntermediateResult mSer;
        private CIntermediateResult mSet;
        private CIntermediateResult mLbTop;
        private CIntermediateResult mLbBot;
        private CIntermediateResult mCompressionFlangeInertia;
        private CIntermediateResult mOmega2;
        private CIntermediateResult mOmega3;
        private CIntermediateResult mBetax;
        private CIntermediateResult mMu;
        private CIntermediateResult mrt;
        private CIntermediateResult mLu;
        private CIntermediateResult mLyr;

        private double? GetPhiCy() => GetMember().PhiCy();

        private double? GetMYieldr() => GetMember().MYieldingr(GetElementInCompressionr());
        private double? GetMYieldt() => GetMember().MYieldingt(GetElementInCompressiont());
        /// <summary>
        /// On the non-Class 4 flange path mMyer holds the plain yield moment from GetMYieldr, so
        /// this yields the factored yield resistance.
        /// </summary>
        private double? GetMrYieldr() => mDesignCode.FactoredYieldMomentResistance(mMyer.Value);
        private double? GetMrYieldt() => mDesignCode.FactoredYieldMomentResistance(mMyet.Value);

        private double? GetMpr() => GetMember().Mpr();
        private double? GetMpt() => GetMember().Mpt();
        private double? GetMrPlasticr() => mDesignCode.FactoredPlasticMomentResistance(mMpr.Value);
        private double? GetMrPlastict() => mDesignCode.FactoredPlasticMomentResistance(mMpt.Value);

        private double? GetSer() => GetMember().EffectiveSectionModulusr(GetElementInCompressionr());
        private double? GetSet() => GetMember().EffectiveSectionModulust(GetElementInCompressiont());
        private double? GetMyer() => GetMember().Mye(mSer.Value);
        private double? GetMyet() => GetMember().Mye(mSet.Value);

        private double? GetMrEffectiveYieldr() => mDesignCode.FactoredEffectiveYieldMomentResistance(mMyer.Value);
        private double? GetMrEffectiveYieldt() => mDesignCode.FactoredEffectiveYieldMomentResistance(mMyet.Value);

        private double? GetLbTop() => GetMember().LbTop;
        private double? GetLbBot() => GetMember().LbBot;
        /// <summary>
        /// An omega2 value supplied on the force takes precedence; the design code only computes
        /// one from the moment values when it is null.
        /// </summary>
        private double? GetOmega2() => mForce.omega2 ?? mDesignCode.Omega2(mForce.Mmax, mForce.Ma, mForce.Mb, mForce.Mc, mForce.M1r, mForce.M2r);

        private double? GetCompressionFlangeInertia() => GetMember().CompressionFlangeInertia(GetElementInCompressionr());
        /// <summary>
        /// Needs mOmega2 already computed, which CalculateLaterallyUnsupportedCapacities does
        /// before this on the singly symmetric path.
        /// </summary>
        private double? GetOmega3() => mForce.omega3 ?? GetMember().omega3(mForce.IsSingleCurvature, mOmega2.Value, IntermediateResultToNullable(mCompressionFlangeInertia));

        /// <summary>
        /// The compression flange inertia may be null here; IntermediateResultToNullable passes
        /// that on to the member instead of dereferencing it.
        /// </summary>
        private double? GetBetax() => GetMember().betax(GetElementInCompressionr(), IntermediateResultToNullable(mCompressionFlangeInertia));

        private double? GetMyr() => GetMember().Myr();
        private double? Getrt() => GetMember().rt(IntermediateResultToNullable(mCompressionFlangeInertia), GetElementInCompressionr());
        /// <summary>
        /// mrt is set only when a compression flange inertia result exists, so this getter is
        /// reached only on that path.
        /// </summary>
        private double? GetLu() => GetMember().Lu(mrt.Value);
        /// <summary>
        /// Depends on mMyr, mOmega3 and mBetax, all of which are computed earlier in the singly
        /// symmetric branch.
        /// </summary>
        private double? GetLyr() => GetMember().Lyr(mMyr.Value, mOmega3.Value, mBetax.Value);
        private double? GetMuDoublySymmetricSections() => GetMember().MuDoublySymmetricSections(GetElementInCompressionr(), mOmega2.Value);
        private double? GetMuSinglySymmetricSections() => GetMember().MuSinglySymmetricSections(GetElementInCompressionr(), mOmega3.Value, mBetax.Value);

        /// <summary>
        /// Class 1 and 2 sections use the plastic moment and Class 3 and 4 use the effective yield
        /// moment. Both were set earlier in CalculateLaterallySupportedCapacities for the same
        /// class. Any other class gives null, so no capacity value is produced.
        /// </summary>
        private double? GetMrDoublySymmetricSections()
        {
            switch (mSectionClassification.SectionClass)
            {
                case ESectionClass.Class1:
                case ESectionClass.Class2:
                    return mDesignCode.MrForDoubleSymmetricClass1and2Sections(mMu.Value, mMpr.Value);
                case ESectionClass.Class3:
                case ESectionClass.Class4:
                    return mDesignCode.MrForDoubleSymmetricClass3and4Sections(mMu.Value, mMyer.Value);

                default:
                    return null;
            }
        }

        /// <summary>
        /// For Class 3 and 4 sections mMpr is not set by the supported path, which is why the
        /// singly symmetric branch computes it before calling this. Lu, Lyr and Myer are passed as
        /// nullable because each may be absent.
        /// </summary>
        private double? GetMrSinglySymmetricSections() =>
            GetMember().MrSinglySymmetricSections(GetElementInCompressionr(), mMpr.Value, mMu.Value, mMyr.Value,
                IntermediateResultToNullable(mLu), IntermediateResultToNullable(mLyr), IntermediateResultToNullable(mMyer));

        /// <summary>
        /// Builds a critical capacity from the supported and unsupported resistances and returns
        /// its value for use in the thin-web correction.
        /// </summary>
        private double? GetCriticalMomentResistance()
        {
            CCriticalCapacity capacities = new CCriticalCapacity();
            capacities.Add(mMrLaterallySupportedr);
            capacities.Add(mMrLaterallyUnsupported);
            return ((CIntermediateResult)capacities.CriticalCapacity).Value;
        }

        /// <summary>
        /// mSer is set only when the flange is Class 4, so it may reach the member as null.
        /// </summary>
        private double? GetModifiedMomentResistance() => GetMember().CorrectedThinWebMomentResistance(GetElementInCompressionr(),
            GetCriticalMomentResistance().Value, mForce.Mr, mForce.PsCompression, mPhiCy.Value, IntermediateResultToNullable(mSer));

        #endregion

        // Calculates classification of the section relevant to case under examination (compression somewhere throughout cross section if PsComp <> 0)
        private void CalculateClassification()
        {
            mPhiCy = mResultCalculator.CalculateIntermediateResult(GetPhiCy);
            // Resets the member's classification state before the three class queries below read
            // it.
            GetMember().InitializeFlexuralCompressionClass();
            mSectionClassification = GetMember().GetSectionFlexuralCompressionClass(mForce.PsCompression, mPhiCy.Value,
                GetElementInCompressionr());
            mFlangeClassification = GetMember().GetFlangeFlexuralCompressionClass(GetElementInCompressionr());
            mWebClassification = GetMember().GetWebFlexuralCompressionClass(mForce.PsCompression, mPhiCy.Value, GetElementInCompressionr());
        }

        // Calculates the bending moment capacities supposing the section is laterally supported
        private void CalculateLaterallySupportedCapacities()
        {
            // Class 1 and 2 sections get plastic resistances, Class 3 and 4 get yield-based
            // resistances. Any other class leaves both supported capacities null.
            switch (mSectionClassification.SectionClass)
            {
                case ESectionClass.Class1:
                case ESectionClass.Class2:
                    mMpr = mResultCalculator.CalculateIntermediateResult(GetMpr);
                    mMpt = mResultCalculator.CalculateIntermediateResult(GetMpt);

                    // Each capacity is computed with its demand moment, Mr for the r capacity and
                    // Mt for the t capacity.
                    mMrLaterallySupportedr = mResultCalculator.CalculateCapacity(GetMrPlasticr, mForce.Mr);
                    mMrLaterallySupportedt = mResultCalculator.CalculateCapacity(GetMrPlastict, mForce.Mt);
                    // Service-load warnings are only checked on the Class 1 and 2 path, where
                    // mMyer is not otherwise needed.
                    CalculateServiceWarnings();
                    break;
                case ESectionClass.Class3:
                case ESectionClass.Class4:
                    // Only a Class 4 flange needs effective section moduli; otherwise the gross
                    // yield moment already serves as the effective one.
                    if (mFlangeClassification.SectionClass == ESectionClass.Class4)
                    {
                        mSer = mResultCalculator.CalculateIntermediateResult(GetSer, true);
                        mSet = mResultCalculator.CalculateIntermediateResult(GetSet, true);
                        mMyer = mResultCalculator.CalculateIntermediateResult(GetMyer);
                        mMyet = mResultCalculator.CalculateIntermediateResult(GetMyet);

                        mMrLaterallySupportedr = mResultCalculator.CalculateCapacity(GetMrEffectiveYieldr, mForce.Mr);
                        mMrLaterallySupportedt = mResultCalculator.CalculateCapacity(GetMrEffectiveYieldt, mForce.Mt);
                    }
                    else // If flange is not Class4 then My and Mye are the same.
                    {
                        mMyer = mResultCalculator.CalculateIntermediateResult(GetMYieldr);
                        mMyet = mResultCalculator.CalculateIntermediateResult(GetMYieldt);

                        mMrLaterallySupportedr = mResultCalculator.CalculateCapacity(GetMrYieldr, mForce.Mr);
                        mMrLaterallySupportedt = mResultCalculator.CalculateCapacity(GetMrYieldt, mForce.Mt);
                    }
                    break;
            }
        }

        // Calculates the Warnings if serviceability Loads exceed the yield capacities.
        private void CalculateServiceWarnings()
        {
            // Runs only when the member says yielding under service load is to be checked, and
            // only for the service moments that are present.
            if (GetMember().YieldAtServiceLoadApply())
            {
                if (mForce.Mserr.HasValue)
                {
                    mMyer = mResultCalculator.CalculateIntermediateResult(GetMYieldr);
                    // The absolute value makes the check ignore sign: a service moment of -120
                    // against a yield moment of 100 gives 120 > 100 and adds the warning.
                    if (MathEx.IsGreaterThan(System.Math.Abs(mForce.Mserr.Value), mMyer.Value))
                        mResultCalculator.AddWarning(209);
                }

                if (mForce.Msert.HasValue)
                {
                    mMyet = mResultCalculator.CalculateIntermediateResult(GetMYieldt);
                    if (MathEx.IsGreaterThan(System.Math.Abs(mForce.Msert.Value), mMyet.Value))
                        mResultCalculator.AddWarning(210);
                }
            }
        }

        // Calculates the bending moment capacities NOT supposing the section is laterally supported
        private void CalculateLaterallyUnsupportedCapacities()
        {
            // With continuous restraint, or when lateral-torsional buckling does not apply,
            // mMrLaterallyUnsupported stays null and only the supported capacities govern.
            if (GetMember().ContinuousLateralTorsionalRestraint || (!GetMember().LateralTorsionalBucklingApply()))
                return;

            mOmega2 = mResultCalculator.CalculateIntermediateResult(GetOmega2);
            mLbTop = mResultCalculator.CalculateIntermediateResult(GetLbTop);
            mLbBot = mResultCalculator.CalculateIntermediateResult(GetLbBot);

            // Symmetry values other than the two handled leave the unsupported capacity null.
            switch (GetMember().GetSectionSymmetry())
            {
                case ESymmetry.DoublySymmetric:

                    // mMu must be set before GetMrDoublySymmetricSections, which reads mMu.Value.
                    mMu = mResultCalculator.CalculateIntermediateResult(GetMuDoublySymmetricSections);
                    mMrLaterallyUnsupported = mResultCalculator.CalculateCapacity(GetMrDoublySymmetricSections, mForce.Mr);
                    break;

                case ESymmetry.SinglySymmetric:
                    // The order below is required: omega3 needs omega2 and the flange inertia,
                    // betax needs the inertia, and Mu needs omega3 and betax.
                    mCompressionFlangeInertia = mResultCalculator.CalculateIntermediateResult(GetCompressionFlangeInertia);
                    mOmega3 = mResultCalculator.CalculateIntermediateResult(GetOmega3);
                    mBetax = mResultCalculator.CalculateIntermediateResult(GetBetax);

                    mMyr = mResultCalculator.CalculateIntermediateResult(GetMyr);

                    mMu = mResultCalculator.CalculateIntermediateResult(GetMuSinglySymmetricSections);

                    // rt, Lu and Lyr need a compression flange inertia result; without one they
                    // remain null and are passed as null to the resistance calculation.
                    if (!(mCompressionFlangeInertia is null))
                    {
                        mrt = mResultCalculator.CalculateIntermediateResult(Getrt);
                        mLu = mResultCalculator.CalculateIntermediateResult(GetLu);
                        mLyr = mResultCalculator.CalculateIntermediateResult(GetLyr);
                    }

                    switch (mSectionClassification.SectionClass)
                    {
                        case ESectionClass.Class3:
                        case ESectionClass.Class4:
                            mMpr = mResultCalculator.CalculateIntermediateResult(GetMpr);
                            break;
                    }

                    mMrLaterallyUnsupported = mResultCalculator.CalculateCapacity(GetMrSinglySymmetricSections, mForce.Mr);
                    break;
            }
        }

        // Calculates the bending moment resistance in thin web plate.
        private void CalculateModifiedMomentResistance()
        {
            // The thin-web correction is applied only to a Class 4 web; it reads mPhiCy and the
            // critical resistance produced by the earlier steps.
            if (mWebClassification != null && mWebClassification.SectionClass == ESectionClass.Class4)
            {
                mMrCorrected = mResultCalculator.CalculateCapacity(GetModifiedMomentResistance, mForce.Mr);
            }
        }

        /// <summary>
        /// The force is passed to the base and also kept in mForce; the design code and result
        /// calculator are used by every getter and Calculate step.
        /// </summary>
        public CDesignerBending09(IDesignCode09 DesignCode, CResultCalculator ResultCalculator, CMember09 Member, CForce Force) : base(Member, Force)
        {
            mDesignCode = DesignCode;
            mResultCalculator = ResultCalculator;

            mForce = Force;
        }

        /// <summary>
        /// Copies results into slot Index of each result array, including nulls for values the
        /// design path never produced.
        /// </summary>
        protected override void InternalAssignResults(IMemberDesignResults09 Results, int Index)
        {
            Results.BendingIntermediateResults.WebClassification[Index] = mWebClassification;
            Results.BendingIntermediateResults.FlangeClassification[Index] = mFlangeClassification;
            Results.BendingIntermediateResults.SectionClassification[Index] = mSectionClassification;
            Results.BendingIntermediateResults.LbTop[Index] = mLbTop;
            Results.BendingIntermediateResults.LbBot[Index] = mLbBot;
            Results.BendingIntermediateResults.betax[Index] = mBetax;
            Results.BendingIntermediateResults.omega2[Index] = mOmega2;
            Results.BendingIntermediateResults.omega3[Index] = mOmega3;
            Results.BendingIntermediateResults.Lu[Index] = mLu;
            Results.BendingIntermediateResults.Lyr[Index] = mLyr;
            Results.BendingIntermediateResults.Myr[Index] = mMyr;
            Results.BendingIntermediateResults.Mu[Index] = mMu;
            Results.BendingIntermediateResults.rt[Index] = mrt;
            Results.BendingIntermediateResults.Ser[Index] = mSer;
            Results.BendingIntermediateResults.Set[Index] = mSet;
            Results.BendingIntermediateResults.Myer[Index] = mMyer;
            Results.BendingIntermediateResults.Myet[Index] = mMyet;
            Results.BendingIntermediateResults.Mpr[Index] = mMpr;
            Results.BendingIntermediateResults.Mpt[Index] = mMpt;
            Results.BendingIntermediateResults.Itc[Index] = mCompressionFlangeInertia;

            Results.BendingCapacities.MrLaterallySupportedr[Index] = mMrLaterallySupportedr;
            Results.BendingCapacities.MrLaterallySupportedt[Index] = mMrLaterallySupportedt;
            Results.BendingCapacities.MrLaterallyUnsupported[Index] = mMrLaterallyUnsupported;
            Results.BendingCapacities.MrCorrected[Index] = mMrCorrected;
        }

        protected override void InternalDesign()
        {
            CalculateClassification();

            // The classifications above are still calculated and assigned for service loads; only
            // the capacity steps are skipped.
            if (mForce.LoadType == EForceType.Service)
                return; // Cross Section Bending moment design is not required in Serviceability Analysis.

            // Must run first: the unsupported and corrected steps read mMpr, mMyer, mSer and
            // mMrLaterallySupportedr set here.
            CalculateLaterallySupportedCapacities();
            CalculateLaterallyUnsupportedCapacities();
            CalculateModifiedMomentResistance();
        }

        #region IBendingCapacitiesForCombinedForces09 Members

        /// <summary>
        /// The interface's x value maps to the r capacity and its y value maps to the t capacity.
        /// </summary>
        public CCapacity MrxCrossSection => mMrLaterallySupportedr;

        public CCapacity MryCrossSection => mMrLaterallySupportedt;

        /// <summary>
        /// A new critical capacity is built on every read from the supported and unsupported r
        /// capacities.
        /// </summary>
        public CCapacity MrLateralTorsionalBuckling
        {
            get
            {
                CCriticalCapacity capacities = new CCriticalCapacity();
                capacities.Add(mMrLaterallySupportedr);
                capacities.Add(mMrLaterallyUnsupported);
                return capacities.CriticalCapacity;
            }
        }

        /// <summary>
        /// Built the same way as MrLateralTorsionalBuckling, from the supported and unsupported r
        /// capacities, on every read.
        /// </summary>
        public CCapacity MrrCriticalCapacity
        {
            get
            {
                CCriticalCapacity capacities = new CCriticalCapacity();
                capacities.Add(mMrLaterallySupportedr);
                capacities.Add(mMrLaterallyUnsupported);
                return capacities.CriticalCapacity;
            }
        }

        /// <summary>
        /// The whole-section class, which CalculateClassification derives from the compression
        /// force and mPhiCy.
        /// </summary>
        public IFlexuralCompressionClass FlexuralCompressionClass => mSectionClassification;

        /// <summary>
        /// Null unless the flange was Class 4 on the Class 3 or 4 path.
        /// </summary>
        public CIntermediateResult Ser => mSer;

        #endregion
    }
}
