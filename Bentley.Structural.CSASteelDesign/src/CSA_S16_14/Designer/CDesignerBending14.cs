/*
 * Computes the bending resistances of one member under one force and stores them for the design
 * results. InternalDesign drives the work. It first classifies the section, flanges and web for
 * the r and t directions. It stops there for service loads. Otherwise it computes a laterally
 * supported capacity per direction, then a lateral-torsional buckling capacity, then a corrected
 * resistance when the web is class 4. Each private Get method is a delegate handed to
 * mResultCalculator, and many of them read fields filled by earlier steps. Calls must therefore
 * run in the order InternalDesign uses. InternalAssignResults copies the fields into indexed
 * result arrays, and the public properties expose them for combined-force checks.
 */
using System;
using Bentley.Structural.CSASteelDesign.CSA_S16_14.Member;
using Bentley.Structural.CSASteelDesign.SectionClassifier;
using Bentley.Structural.SteelDesign;
using MathExtensions;
using Bentley.Structural.CSASteelDesign.CSA_S16_14.DesignCode;


namespace Bentley.Structural.CSASteelDesign.CSA_S16_14.Designer
{
    /// <summary>
    /// Holds the state of one design run in fields that start as null and are filled by
    /// InternalDesign. A field a branch never reaches stays null, and InternalAssignResults still
    /// writes it into the results.
    /// </summary>
    internal class CDesignerBending14 : CDesigner<CMember14, IMemberDesignResults14>, IBendingCapacitiesForCombinedForces14
    {        
        #region Constructor

        /// <summary>
        /// The force goes to the base class and is also kept in mForce, because the Get methods
        /// read its moments, overrides and demands directly.
        /// </summary>
        public CDesignerBending14(IDesignCode14 DesignCode, CResultCalculator ResultCalculator, CMember14 Member, CForce Force)
            : base(Member, Force)
        {
            mDesignCode = DesignCode;
            mResultCalculator = ResultCalculator;
           
            mForce = Force;            
        }

        #endregion
       
        #region Fields

        private readonly CForce mForce;
        private readonly IDesignCode14 mDesignCode;
        private readonly CResultCalculator mResultCalculator;        

        /// <summary>
        /// Capacities in the r and t directions, the lateral-torsional buckling capacity and the
        /// class-4-web correction. The last two stay null when their steps are skipped.
        /// </summary>
        private CCapacity mMrLaterallySupportedr;
        private CCapacity mMrLaterallySupportedt;
        private CCapacity mMrLaterallyUnsupported;
        private CCapacity mMrCorrected;

        //Intermediate results:
        private CIntermediateResult mPhiCy;
        private IFlexuralCompressionClass mFlangeClassificationrr;
        private IFlexuralCompressionClass mSectionClassificationrr;
        private IFlexuralCompressionClass mFlangeClassificationtt;
        private IFlexuralCompressionClass mSectionClassificationtt;
        private IFlexuralCompressionClass mWebClassification;

        /// <summary>
        /// mMyer (and mMyet) holds either the plain yield moment or the effective-modulus yield
        /// moment, depending on the flange class. Both GetMrYieldr and GetMrEffectiveYieldr read
        /// whichever value was stored.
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

        #endregion

        #region Result Methods

        /// <summary>
        /// These getters are passed as delegates to mResultCalculator. A getter that reads another
        /// field's Value depends on that field having been calculated first.
        /// </summary>
        private Double? GetPhiCy()
        {
            return GetMember().PhiCy();
        }

        private Double? GetMYieldr()
        {
            return GetMember().MYieldingr(GetElementInCompressionr());
        }

        private Double? GetMYieldt()
        {
            return GetMember().MYieldingt(GetElementInCompressiont());
        }

        /// <summary>
        /// Reads mMyer instead of calling GetMYieldr, so the caller must store the yield moment in
        /// mMyer before requesting this capacity.
        /// </summary>
        private Double? GetMrYieldr()
        {
            return mDesignCode.FactoredYieldMomentResistance(mMyer.Value);
        }

        private Double? GetMrYieldt()
        {
            return mDesignCode.FactoredYieldMomentResistance(mMyet.Value);
        }

        private Double? GetMpr()
        {
            return GetMember().Mpr();
        }

        private Double? GetMpt()
        {
            return GetMember().Mpt();
        }

        private Double? GetMrPlasticr()
        {
            return mDesignCode.FactoredPlasticMomentResistance(mMpr.Value);
        }

        private Double? GetMrPlastict()
        {
            return mDesignCode.FactoredPlasticMomentResistance(mMpt.Value);
        }

        private Double? GetSer()
        {
            return GetMember().EffectiveSectionModulusr(GetElementInCompressionr());
        }

        private Double? GetSet()
        {
            return GetMember().EffectiveSectionModulust(GetElementInCompressiont());
        }

        /// <summary>
        /// Depends on mSer, so GetSer must be calculated first. The same holds for GetMyet with
        /// mSet.
        /// </summary>
        private Double? GetMyer()
        {
            return GetMember().Mye(mSer.Value);
        }

        private Double? GetMyet()
        {
            return GetMember().Mye(mSet.Value);
        }

        private Double? GetMrEffectiveYieldr()
        {
            return mDesignCode.FactoredEffectiveYieldMomentResistance(mMyer.Value);
        }

        private Double? GetMrEffectiveYieldt()
        {
            return mDesignCode.FactoredEffectiveYieldMomentResistance(mMyet.Value);
        }

        private Double? GetLbTop()
        {
            return GetMember().LbTop;
        }

        private Double? GetLbBot()
        {
            return GetMember().LbBot;
        }

        /// <summary>
        /// A value set on the force takes precedence over the computed one. For example, omega2 =
        /// 1.0 on the force is returned as is, and the moment distribution values are not used.
        /// </summary>
        private Double? GetOmega2()
        {
            return mForce.omega2 ?? mDesignCode.Omega2(mForce.Mmax, mForce.Ma, mForce.Mb, mForce.Mc, mForce.M1r, mForce.M2r);
        }

        private Double? GetCompressionFlangeInertia()
        {
            return GetMember().CompressionFlangeInertia(GetElementInCompressionr());
        }

        /// <summary>
        /// A user omega3 also wins. Otherwise the curvature flag, the already computed omega2 and
        /// the compression flange inertia feed the member's formula.
        /// </summary>
        private Double? GetOmega3()
        {
            return mForce.omega3 ?? GetMember().omega3(mForce.IsSingleCurvature, mOmega2.Value, IntermediateResultToNullable(mCompressionFlangeInertia));
        }

        private Double? GetBetax()
        {
           // The inertia goes through IntermediateResultToNullable rather than Value, so the
           // member receives the result in nullable form instead of reading Value directly.
           return GetMember().betax(GetElementInCompressionr(), IntermediateResultToNullable(mCompressionFlangeInertia));
        }

        private Double? GetMyr()
        {
            return GetMember().Myr();
        }

        private Double? Getrt()
        {
            return GetMember().rt(IntermediateResultToNullable(mCompressionFlangeInertia), GetElementInCompressionr());
        }

        private Double? GetLu()
        {
            return GetMember().Lu(mrt.Value);
        }

        /// <summary>
        /// Needs mMyr, mOmega3 and mBetax. It only runs in the singly symmetric branch after all
        /// three are set, and only when the compression flange inertia result is not null.
        /// </summary>
        private Double? GetLyr()
        {
            return GetMember().Lyr(mMyr.Value, mOmega3.Value, mBetax.Value);
        }

        private Double? GetMuDoublySymmetricSections()
        {
            return GetMember().MuDoublySymmetricSections(GetElementInCompressionr(), mOmega2.Value);
        }

        private Double? GetMuSinglySymmetricSections()
        {
            return GetMember().MuSinglySymmetricSections(GetElementInCompressionr(), mOmega3.Value, mBetax.Value);
        }

        /// <summary>
        /// Class 1 and 2 sections use the plastic moment mMpr, and class 3 and 4 sections use
        /// mMyer. Both are filled by the laterally supported step for the same r classification.
        /// Any other class returns null.
        /// </summary>
        private Double? GetMrDoublySymmetricSections()
        {
            switch (mSectionClassificationrr.SectionClass)
            {
                case ESectionClass.Class1:
                case ESectionClass.Class2:
                    return mDesignCode.MrForDoubleSymmetricClass1and2Sections(mMu.Value, mMpr.Value);
                case ESectionClass.Class4:
                case ESectionClass.Class3:
                    return mDesignCode.MrForDoubleSymmetricClass3and4Sections(mMu.Value, mMyer.Value);
            }

            return null;
        }

        /// <summary>
        /// Lu, Lyr and Myer are passed as nullable. Lu and Lyr are skipped when the flange inertia
        /// result is null. For class 1 and 2 sections, mMyer is set only if the r-direction service
        /// warning step computed it.
        /// </summary>
        private Double? GetMrSinglySymmetricSections()
        {
            return GetMember().MrSinglySymmetricSections(GetElementInCompressionr(), mMpr.Value, mMu.Value,
                                                                 mMyr.Value, IntermediateResultToNullable(mLu),
                                                                 IntermediateResultToNullable(mLyr), IntermediateResultToNullable(mMyer));
        }

        /// <summary>
        /// Combines the laterally supported r capacity and the lateral-torsional buckling capacity
        /// through CCriticalCapacity, and returns the numeric value it reports.
        /// </summary>
        private Double? GetCriticalMomentResistance()
        {
            CCriticalCapacity CriticalCapacity = new CCriticalCapacity();
            CriticalCapacity.Add(mMrLaterallySupportedr);
            CriticalCapacity.Add(mMrLaterallyUnsupported);
            return CriticalCapacity.CriticalCapacity.Value;
        }

        private Double? GetModifiedMomentResistance()
        {
            // The base resistance is the critical value of the r-direction capacities. The axial
            // compression, phiCy and the effective modulus then feed the member's class-4-web
            // correction.
            return GetMember().CorrectedThinWebMomentResistance(
                        GetElementInCompressionr(),
                        GetCriticalMomentResistance().Value,
                        mForce.Mr,
                        mForce.PsCompression,
                        mPhiCy.Value,
                        IntermediateResultToNullable(mSer));
        }
             

        #endregion

        #region Calculations

        /// <summary>
        /// phiCy is computed first because the section and web classifications depend on it
        /// together with the axial compression. The flange classifications use only the compressed
        /// element.
        /// </summary>
        private void CalculateClassification()
        {
            mPhiCy = mResultCalculator.CalculateIntermediateResult(GetPhiCy);

            // Must run before any Get*FlexuralCompressionClass call on the member.
            GetMember().InitializeFlexuralCompressionClass();

            mSectionClassificationrr = GetMember().GetSectionFlexuralCompressionClassrr(mForce.PsCompression, mPhiCy.Value, GetElementInCompressionr());
            mFlangeClassificationrr = GetMember().GetFlangeFlexuralCompressionClassrr(GetElementInCompressionr());

            mSectionClassificationtt = GetMember().GetSectionFlexuralCompressionClasstt(
                                                              mForce.PsCompression, mPhiCy.Value, GetElementInCompressiont());
            mFlangeClassificationtt = GetMember().GetFlangeFlexuralCompressionClasstt(GetElementInCompressiont());
            mWebClassification = GetMember().GetWebFlexuralCompressionClass(mForce.PsCompression, mPhiCy.Value, GetElementInCompressionr());             
        }

        /// <summary>
        /// Chooses a formula by section class. Class 1 and 2 use the plastic moment. Classes 3 and
        /// 4 use the yield moment, or the effective-modulus yield moment when the flange itself is
        /// class 4. The r direction is checked against the Mr demand and the t direction against
        /// the Mt demand.
        /// </summary>
        private void CalculateLaterallySupportedCapacities()
        {
            switch (mSectionClassificationrr.SectionClass)
            {
                case ESectionClass.Class1:
                case ESectionClass.Class2:
                    mMpr = mResultCalculator.CalculateIntermediateResult(GetMpr);
                    mMrLaterallySupportedr = mResultCalculator.CalculateCapacity(GetMrPlasticr, mForce.Mr);
                    CalculateServiceWarningsr();
                    break;
                case ESectionClass.Class3:
                    // A section of class 3 with a class 4 flange still needs the effective section
                    // modulus, so the flange class rather than the section class decides here.
                    if (mFlangeClassificationrr.SectionClass == ESectionClass.Class4)
                    {
                        mSer = mResultCalculator.CalculateIntermediateResult(GetSer);
                        mMyer = mResultCalculator.CalculateIntermediateResult(GetMyer);
                        mMrLaterallySupportedr = mResultCalculator.CalculateCapacity(GetMrEffectiveYieldr, mForce.Mr);
                    }
                    else
                    {
                        mMyer = mResultCalculator.CalculateIntermediateResult(GetMYieldr);
                        mMrLaterallySupportedr = mResultCalculator.CalculateCapacity(GetMrYieldr, mForce.Mr);                        
                    }
                    break;
                case ESectionClass.Class4:
                    if (mFlangeClassificationrr.SectionClass == ESectionClass.Class4)
                    {
                        mSer = mResultCalculator.CalculateIntermediateResult(GetSer);
                        mMyer = mResultCalculator.CalculateIntermediateResult(GetMyer);
                        mMrLaterallySupportedr = mResultCalculator.CalculateCapacity(GetMrEffectiveYieldr, mForce.Mr);
                    }
                    else
                    {
                        mMyer = mResultCalculator.CalculateIntermediateResult(GetMYieldr);
                        mMrLaterallySupportedr = mResultCalculator.CalculateCapacity(GetMrYieldr, mForce.Mr);
                    }
                    break; 
            }

            switch (mSectionClassificationtt.SectionClass)
            {
                case ESectionClass.Class1:
                case ESectionClass.Class2:
                    mMpt = mResultCalculator.CalculateIntermediateResult(GetMpt);
                    mMrLaterallySupportedt = mResultCalculator.CalculateCapacity(GetMrPlastict, mForce.Mt);
                    CalculateServiceWarningst();
                    break;
                case ESectionClass.Class3:
                    if (mFlangeClassificationtt.SectionClass == ESectionClass.Class4)
                    {
                        mSet = mResultCalculator.CalculateIntermediateResult(GetSet);
                        mMyet = mResultCalculator.CalculateIntermediateResult(GetMyet);
                        mMrLaterallySupportedt = mResultCalculator.CalculateCapacity(GetMrEffectiveYieldt, mForce.Mt);
                    }
                    else
                    {
                        mMyet = mResultCalculator.CalculateIntermediateResult(GetMYieldt);
                        mMrLaterallySupportedt = mResultCalculator.CalculateCapacity(GetMrYieldt, mForce.Mt);
                    }
                    break;
                case ESectionClass.Class4:
                    if (mFlangeClassificationtt.SectionClass == ESectionClass.Class4)
                    {
                        mSet = mResultCalculator.CalculateIntermediateResult(GetSet);
                        mMyet = mResultCalculator.CalculateIntermediateResult(GetMyet);
                        mMrLaterallySupportedt = mResultCalculator.CalculateCapacity(GetMrEffectiveYieldt, mForce.Mt);
                    }
                    else
                    {
                        mMyet = mResultCalculator.CalculateIntermediateResult(GetMYieldt);
                        mMrLaterallySupportedt = mResultCalculator.CalculateCapacity(GetMrYieldt, mForce.Mt);
                    }
                    break;
            }
        }

        private void CalculateServiceWarningsr()
        {
            // The service check only runs when the member asks for it and a service moment exists.
            // It stores the yield moment in mMyer even for class 1 and 2 sections.
            if (!GetMember().YieldAtServiceLoadApply())
                return;
            if (mForce.Mserr == null)
                return;
            mMyer = mResultCalculator.CalculateIntermediateResult(GetMYieldr);
            // The sign of the service moment is ignored. For example, Mserr = -120 against a yield
            // moment of 100 gives 120 > 100, so the major-axis warning is added.
            if ((Math.Abs(mForce.Mserr.Value)).IsGreaterThan(mMyer.Value))
                mResultCalculator.AddWarning(WarningsConstants14.WNG_SECTION_YIELD_UNDER_SERVICE_LOAD_ABOUT_MAJOR_AXIS);
                
        }

        private void CalculateServiceWarningst()
        {
            if (!GetMember().YieldAtServiceLoadApply())
                return;
            if (mForce.Msert == null)
                return;
            mMyet = mResultCalculator.CalculateIntermediateResult(GetMYieldt);
            if ((Math.Abs(mForce.Msert.Value)).IsGreaterThan(mMyet.Value))
                mResultCalculator.AddWarning(WarningsConstants14.WNG_SECTION_YIELD_UNDER_SERVICE_LOAD_ABOUT_MINOR_AXIS);
        }

        private void CalculateLaterallyUnsupportedCapacities()
        {
            // With continuous restraint, or when the member reports that lateral-torsional
            // buckling does not apply, mMrLaterallyUnsupported stays null.
            if(GetMember().ContinuousLateralTorsionalRestraint)
                return;
            if(!GetMember().LateralTorsionalBucklingApply())
                return;
            
            mOmega2 = mResultCalculator.CalculateIntermediateResult(GetOmega2);

            mLbTop = mResultCalculator.CalculateIntermediateResult(GetLbTop);
            mLbBot = mResultCalculator.CalculateIntermediateResult(GetLbBot);

            // Only the two symmetry cases are handled. Any other symmetry leaves the
            // lateral-torsional buckling capacity null.
            switch (GetMember().GetSectionSymmetry())
            {
                case ESymmetry.DoublySymmetric:
                    mMu = mResultCalculator.CalculateIntermediateResult(GetMuDoublySymmetricSections);
                    mMrLaterallyUnsupported = mResultCalculator.CalculateCapacity(GetMrDoublySymmetricSections, mForce.Mr);
                    break;
                case ESymmetry.SinglySymmetric:
                    {
                        // Order matters here: omega3 and betax read the flange inertia, and Mu
                        // reads omega3 and betax.
                        mCompressionFlangeInertia = mResultCalculator.CalculateIntermediateResult(GetCompressionFlangeInertia);
                        mOmega3 = mResultCalculator.CalculateIntermediateResult(GetOmega3);
                        mBetax = mResultCalculator.CalculateIntermediateResult(GetBetax);
                        mMyr = mResultCalculator.CalculateIntermediateResult(GetMyr);
                        mMu = mResultCalculator.CalculateIntermediateResult(GetMuSinglySymmetricSections);
                        // rt, Lu and Lyr form a chain, each reading the previous result. They are
                        // skipped when the flange inertia result is null, and
                        // GetMrSinglySymmetricSections then receives nulls for them.
                        if (mCompressionFlangeInertia != null)
                        {
                            mrt = mResultCalculator.CalculateIntermediateResult(Getrt);
                            mLu = mResultCalculator.CalculateIntermediateResult(GetLu);
                            mLyr = mResultCalculator.CalculateIntermediateResult(GetLyr);
                        }

                        // For class 3 and 4 sections, the laterally supported step did not compute
                        // mMpr, but GetMrSinglySymmetricSections reads its Value, so it is
                        // computed here.
                        switch (mSectionClassificationrr.SectionClass)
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
        }

        /// <summary>
        /// Runs last because it uses both r-direction capacities through
        /// GetCriticalMomentResistance. A null web classification skips the correction.
        /// </summary>
        private void CalculateModifiedMomentResistance()
        {
            if (mWebClassification == null)
                return;

            //The moment resistance is only reduced for a class 4 web
            if (mWebClassification.SectionClass != ESectionClass.Class4)
                return;

            mMrCorrected = mResultCalculator.CalculateCapacity(GetModifiedMomentResistance, mForce.Mr);
        }

        #endregion

        #region Override Methods

        /// <summary>
        /// Each slot at Index receives the field as it stands, including nulls from skipped
        /// branches, so every run overwrites all slots for that index.
        /// </summary>
        protected override void InternalAssignResults(IMemberDesignResults14 Results, int Index)
        {
            Results.BendingIntermediateResults.WebClassification[Index] = mWebClassification;
            Results.BendingIntermediateResults.FlangeClassificationrr[Index] = mFlangeClassificationrr;
            Results.BendingIntermediateResults.SectionClassificationrr[Index] = mSectionClassificationrr;
            Results.BendingIntermediateResults.FlangeClassificationtt[Index] = mFlangeClassificationtt;
            Results.BendingIntermediateResults.SectionClassificationtt[Index] = mSectionClassificationtt;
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

        /// <summary>
        /// Classification always runs, so a service-load force still reports section classes. Its
        /// capacities stay null because the method returns before computing them.
        /// </summary>
        protected override void InternalDesign()
        {
            CalculateClassification();

            if (mForce.LoadType == EForceType.Service)
                return;

            CalculateLaterallySupportedCapacities();
            CalculateLaterallyUnsupportedCapacities();
            CalculateModifiedMomentResistance();
        }

        #endregion

        #region IBendingCapacitiesForCombinedForces Members

        /// <summary>
        /// Exposes the laterally supported capacities per direction, as computed without
        /// lateral-torsional buckling.
        /// </summary>
        public CCapacity MrxCrossSection
        {
            get { return mMrLaterallySupportedr; }
        }

        public CCapacity MryCrossSection
        {
            get { return mMrLaterallySupportedt; }
        }

        /// <summary>
        /// Builds a fresh CCriticalCapacity from the r laterally supported and unsupported
        /// capacities on each read. MrrCriticalCapacity below builds the same pair.
        /// </summary>
        public CCapacity MrLateralTorsionalBuckling
        {
            get
            {
                CCriticalCapacity CriticalCapacity = new CCriticalCapacity();
                CriticalCapacity.Add(mMrLaterallySupportedr);
                CriticalCapacity.Add(mMrLaterallyUnsupported);
                return CriticalCapacity.CriticalCapacity;
            }
        }

        public CCapacity MrrCriticalCapacity
        {
            get
            {
                CCriticalCapacity CriticalCapacity = new CCriticalCapacity();
                CriticalCapacity.Add(mMrLaterallySupportedr);
                CriticalCapacity.Add(mMrLaterallyUnsupported);
                return CriticalCapacity.CriticalCapacity;
            }
        }

        public IFlexuralCompressionClass FlexuralCompressionClassrr
        {
            get { return mSectionClassificationrr; }
        }

        public IFlexuralCompressionClass FlexuralCompressionClasstt
        {
            get { return mSectionClassificationtt; }
        }

        /// <summary>
        /// Returns the r section classification, the same object as FlexuralCompressionClassrr.
        /// </summary>
        public IFlexuralCompressionClass FlexuralCompressionClass
        {
            get { return mSectionClassificationrr; }
        }

        /// <summary>
        /// Null unless the r-direction section used the effective modulus branch for a class 4
        /// flange.
        /// </summary>
        public CIntermediateResult Ser { get { return mSer; }}

        #endregion
    }
}
