/*
 * Computes the factored bending resistances of one member under one force set and records the
 * intermediate values behind them. InternalDesign first classifies the section and web, then stops
 * for service loads. Otherwise it computes the laterally supported resistance for the r and t
 * axes, then the lateral-torsional buckling resistance about the r axis, then a corrected
 * resistance when the web is Class 4. Every step stores its output in a field, and the private
 * Get* helpers read those fields through .Value, so each step must run after the fields it reads
 * have been set. InternalAssignResults copies the fields into indexed result arrays, and the
 * public getters expose the capacities to combined-force checks.
 */
using System;

using Bentley.Structural.CSASteelDesign.CSA_S16_19.DesignCode;
using Bentley.Structural.CSASteelDesign.CSA_S16_19.Member;
using Bentley.Structural.CSASteelDesign.SectionClassifier;
using Bentley.Structural.SteelDesign;
using MathExtensions;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_19.Designer
{
    /// <summary>
    /// Each instance holds the state of a single design pass. Fields left unset by the chosen
    /// branches stay null and are reported as null.
    /// </summary>
    internal class CDesignerBending19 : CDesigner<CMember19, IMemberDesignResults19>, IBendingCapacitiesForCombinedForces19
    {
        #region Fields

        /// <summary>
        /// The same force object is also handed to the base class. It supplies the load type,
        /// factored and service moments, moment-gradient inputs and optional omega overrides.
        /// </summary>
        private readonly CForce mForce;
        private readonly IDesignCode19 mDesignCode;
        /// <summary>
        /// Wraps each Get* delegate into an intermediate result or a capacity and collects
        /// warnings. Every value in this class passes through it.
        /// </summary>
        private readonly CResultCalculator mResultCalculator;

        /// <summary>
        /// r-axis cross-section resistance. It is null for service loads and for section classes
        /// the switch does not handle.
        /// </summary>
        private CCapacity mMrLaterallySupportedr;
        private CCapacity mMrLaterallySupportedt;
        /// <summary>
        /// r-axis lateral-torsional buckling resistance. It is never computed for the t axis, and
        /// it stays null when restraint is continuous or buckling does not apply.
        /// </summary>
        private CCapacity mMrLaterallyUnsupported;
        /// <summary>
        /// Set only when the web is Class 4.
        /// </summary>
        private CCapacity mMrCorrected;

        /// <summary>
        /// Computed first in CalculateClassification, because the section and web classes and the
        /// thin-web correction all read it.
        /// </summary>
        private CIntermediateResult mPhiCy;
        private IFlexuralCompressionClass mFlangeClassificationrr;
        private IFlexuralCompressionClass mSectionClassificationrr;
        private IFlexuralCompressionClass mFlangeClassificationtt;
        private IFlexuralCompressionClass mSectionClassificationtt;
        private IFlexuralCompressionClass mWebClassification;

        /// <summary>
        /// The intermediate results below are filled only on the branches that need them. Which
        /// ones are set depends on section class, symmetry, shape and cantilever type.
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
        private CIntermediateResult mTensionFlangeInertia;
        private CIntermediateResult mCw;
        private CIntermediateResult mOmega2;
        private CIntermediateResult mOmega3;
        private CIntermediateResult mBetax;
        private CIntermediateResult mMu;
        private CIntermediateResult mrt;
        private CIntermediateResult mLu;
        private CIntermediateResult mLyr;
        private CIntermediateResult mXValue;
        private CIntermediateResult mCHValue;
        private CIntermediateResult mCBValue;

        #endregion Fields

        #region Private Methods
        private double? GetPhiCy()
        {
            return GetMember().PhiCy();
        }

        private double? GetMYieldr()
        {
            return GetMember().MYieldingr();
        }

        private double? GetMYieldt()
        {
            return GetMember().MYieldingt();
        }

        /// <summary>
        /// Reads mMyer, so it may only run after CalculateLaterallySupportedCapacities has set it.
        /// Angle sections use the single-angle form of the factored yield resistance.
        /// </summary>
        private double? GetMrYieldr()
        {
            if (GetMember().Section.Shape is SteelSectionsLibrary.EShape.Angle)
            {
                return mDesignCode.FactoredYieldMomentResistanceForSingleAngles(mMyer.Value);
            }

            return mDesignCode.FactoredYieldMomentResistance(mMyer.Value);
        }

        /// <summary>
        /// The t-axis counterpart of GetMrYieldr. It reads mMyet.
        /// </summary>
        private double? GetMrYieldt()
        {
            if (GetMember().Section.Shape is SteelSectionsLibrary.EShape.Angle)
            {
                return mDesignCode.FactoredYieldMomentResistanceForSingleAngles(mMyet.Value);
            }

            return mDesignCode.FactoredYieldMomentResistance(mMyet.Value);
        }

        private double? GetMpr()
        {
            return GetMember().Mpr();
        }

        private double? GetMpt()
        {
            return GetMember().Mpt();
        }

        /// <summary>
        /// Needs mMpr, which the Class 1 and 2 branch sets just before it.
        /// </summary>
        private double? GetMrPlasticr()
        {
            return mDesignCode.FactoredPlasticMomentResistance(mMpr.Value);
        }

        private double? GetMrPlastict()
        {
            return mDesignCode.FactoredPlasticMomentResistance(mMpt.Value);
        }

        private double? GetSer()
        {
            return GetMember().EffectiveSectionModulusr();
        }

        private double? GetSet()
        {
            return GetMember().EffectiveSectionModulust();
        }

        /// <summary>
        /// Depends on mSer, so the effective section modulus must be computed before this in the
        /// Class 4 flange branch.
        /// </summary>
        private double? GetMyer()
        {
            return GetMember().Mye(mSer.Value);
        }

        private double? GetMyerForSingleAngles()
        {
            return GetMember().MyerForSingleAngles();
        }

        private double? GetMyetForSingleAngles()
        {
            return GetMember().MyetForSingleAngles();
        }

        private double? GetMyerCircularHollow()
        {
            return GetMember().MyerForCircularHollow();
        }

        private double? GetMyetCircularHollow()
        {
            return GetMember().MyetForCircularHollow();
        }

        /// <summary>
        /// Depends on mSet in the same way GetMyer depends on mSer.
        /// </summary>
        private double? GetMyet()
        {
            return GetMember().Mye(mSet.Value);
        }

        /// <summary>
        /// Used only when the flange is Class 4. It takes the effective Myer produced by the
        /// shape-specific helper chosen in CalculateLaterallySupportedCapacities.
        /// </summary>
        private double? GetMrEffectiveYieldr()
        {
            if (GetMember().Section.Shape is SteelSectionsLibrary.EShape.Angle)
            {
                return mDesignCode.FactoredEffectiveYieldMomentResistanceForSingleAngles(mMyer.Value);
            }

            return mDesignCode.FactoredEffectiveYieldMomentResistance(mMyer.Value);
        }

        private double? GetMrEffectiveYieldt()
        {
            if (GetMember().Section.Shape is SteelSectionsLibrary.EShape.Angle)
            {
                return mDesignCode.FactoredEffectiveYieldMomentResistanceForSingleAngles(mMyet.Value);
            }

            return mDesignCode.FactoredEffectiveYieldMomentResistance(mMyet.Value);
        }

        private double? GetLbTop()
        {
            return GetMember().LbTop;
        }

        private double? GetLbBot()
        {
            return GetMember().LbBot;
        }

        /// <summary>
        /// Both X helpers take the r-axis element in compression. The cantilever method chooses
        /// between them using its point-load test.
        /// </summary>
        private double? GetXValueForPL()
        {
            return GetMember().XValueForPL(GetElementInCompressionr());
        }

        private double? GetXValueForOther()
        {
            return GetMember().XValueForOther(GetElementInCompressionr());
        }

        /// <summary>
        /// The CH and CB helpers read mXValue, so they must run after the X value has been chosen
        /// in CalculateLaterallyUnsupportedCapacitiesForCantilever.
        /// </summary>
        private double? GetCHforPointLoad()
        {
            return GetMember().CHforPointLoad(mXValue.Value);
        }

        private double? GetCHforUDL()
        {
            return GetMember().CHforUDL(mXValue.Value);
        }

        private double? GetCHValue()
        {
            return GetMember().CHValue();
        }

        private double? GetCBforLoadOnTensionSide()
        {
            return GetMember().CBforLoadOnTensionSide(mXValue.Value);
        }

        private double? GetCBforLoadOnOtherCase()
        {
            return GetMember().CBforLoadOnOtherCase(mXValue.Value);
        }

        private double? GetCBValue()
        {
            return GetMember().CBValue();
        }

        private double? GetOmega2CanForPL()
        {
            return GetMember().Omega2CanForPL(mXValue.Value);
        }

        private double? GetOmega2CanForUDL()
        {
            return GetMember().Omega2CanForUDL(mXValue.Value);
        }

        /// <summary>
        /// Needs mOmega2, mCHValue and mCBValue. The cantilever method sets all three before
        /// calling this.
        /// </summary>
        private double? GetMuDoublySymmetricSectionsCan()
        {
            return GetMember().MuDoublySymmetricSectionsCan(GetElementInCompressionr(), mOmega2.Value, mCHValue.Value, mCBValue.Value);
        }

        /// <summary>
        /// Returns a nullable bool. Callers test it with == true, so a null result counts as no
        /// point load.
        /// </summary>
        private bool? IsPointLoadPresentAtCantileverTip()
        {
            return mDesignCode.IsPointLoadPresentAtCantileverTip(mForce.Ma, mForce.Mb, mForce.Mc, mForce.M1r, mForce.M2r);
        }

        /// <summary>
        /// A user-supplied omega2 on the force takes precedence through ??. The code computes
        /// omega2 from the moment values only when that override is null, and angles use their own
        /// formula.
        /// </summary>
        private double? GetOmega2()
        {
            if (GetMember().Section.Shape is SteelSectionsLibrary.EShape.Angle)
            {
                return (mForce.omega2 ?? mDesignCode.Omega2ForSingleAngles(mForce.Mmax, mForce.Ma, mForce.Mb, mForce.Mc, mForce.M1r, mForce.M2r));
            }

            return (mForce.omega2 ?? mDesignCode.Omega2(mForce.Mmax, mForce.Ma, mForce.Mb, mForce.Mc, mForce.M1r, mForce.M2r));
        }

        private double? GetCompressionFlangeInertia()
        {
            return GetMember().CompressionFlangeInertia(GetElementInCompressionr());
        }

        private double? GetTensionFlangeInertia()
        {
            return GetMember().TensionFlangeInertia(GetElementInCompressionr());
        }

        /// <summary>
        /// Needs both flange inertias, so it runs after them and only for non-angle sections.
        /// </summary>
        private double? GetCw()
        {
            return GetMember().Cw(mCompressionFlangeInertia.Value, mTensionFlangeInertia.Value);
        }

        /// <summary>
        /// A forced omega3 wins over the computed value. The inertias are passed as nullable
        /// because they are available only on the singly symmetric path.
        /// </summary>
        private double? GetOmega3()
        {
            return (mForce.omega3 ?? GetMember().omega3(mForce.IsSingleCurvature, mOmega2.Value, IntermediateResultToNullable(mCompressionFlangeInertia), IntermediateResultToNullable(mTensionFlangeInertia)));
        }

        private double? GetBetax()
        {
            return GetMember().betax(GetElementInCompressionr(), IntermediateResultToNullable(mCompressionFlangeInertia), IntermediateResultToNullable(mTensionFlangeInertia));
        }

        private double? GetMyr()
        {
            return GetMember().Myr();
        }

        private double? Getrt()
        {
            return GetMember().rt(IntermediateResultToNullable(mCompressionFlangeInertia), GetElementInCompressionr());
        }

        private double? GetLu()
        {
            return GetMember().Lu(mrt.Value);
        }

        /// <summary>
        /// Requires mMyr, mOmega3 and mBetax, which the singly symmetric branch computes before it.
        /// </summary>
        private double? GetLyr()
        {
            return GetMember().Lyr(mMyr.Value, mOmega3.Value, mBetax.Value);
        }

        private double? GetMuDoublySymmetricSections()
        {
            return GetMember().MuDoublySymmetricSections(GetElementInCompressionr(), mOmega2.Value);
        }

        private double? GetMuSinglySymmetricSections()
        {
            return GetMember().MuSinglySymmetricSections(GetElementInCompressionr(), mOmega3.Value, mBetax.Value, mCw.Value);
        }

        private double? GetMuForAngleSections()
        {
            return GetMember().MuForAngleSections(GetElementInCompressionr(), mOmega2.Value, mBetax.Value);
        }

        /// <summary>
        /// Class 1 and 2 sections build the resistance from Mu and Mpr, and Class 3 and 4 sections
        /// from Mu and Myer, whatever the can type. Any other class returns null. The needed Mpr or
        /// Myer exists because the same r-axis class chose the branch in
        /// CalculateLaterallySupportedCapacities.
        /// </summary>
        private double? GetMrDoublySymmetricSections()
        {
            switch (mSectionClassificationrr.SectionClass)
            {
                case ESectionClass.Class1:
                case ESectionClass.Class2:
                    switch (GetMember().CanType)
                    {
                        case ECanType.TensionFlangeBracedCan:
                        case ECanType.BothFlangeBracedCan:
                            return mDesignCode.MrForDoubleSymmetricClass1and2Sections(mMu.Value, mMpr.Value);
                        case ECanType.UnbracedCan:
                        default:
                            return mDesignCode.MrForDoubleSymmetricClass1and2Sections(mMu.Value, mMpr.Value);
                    }

                case ESectionClass.Class3:
                case ESectionClass.Class4:
                    switch (GetMember().CanType)
                    {
                        case ECanType.TensionFlangeBracedCan:
                        case ECanType.BothFlangeBracedCan:
                            return mDesignCode.MrForDoubleSymmetricClass3and4Sections(mMu.Value, mMyer.Value);

                        case ECanType.UnbracedCan:
                        default:
                            return mDesignCode.MrForDoubleSymmetricClass3and4Sections(mMu.Value, mMyer.Value);
                    }
                default:
                    break;
            }

            return default(double?);
        }

        /// <summary>
        /// Lu, Lyr and Myer go through IntermediateResultToNullable because each one is set only on
        /// some paths.
        /// </summary>
        private double? GetMrSinglySymmetricSections()
        {
            return GetMember().MrSinglySymmetricSections(GetElementInCompressionr(), mMpr.Value, 1.428 * mMyr.Value, mMu.Value, mMyr.Value, IntermediateResultToNullable(mLu), IntermediateResultToNullable(mLyr), IntermediateResultToNullable(mMyer));
        }

        /// <summary>
        /// Takes the same inputs as the general singly symmetric method. It is chosen for tees that
        /// are not Class 4.
        /// </summary>
        private double? GetMrSinglySymmetricSectionsTee()
        {
            return GetMember().MrSinglySymmetricSectionsTee(GetElementInCompressionr(), mMpr.Value, 1.428 * mMyr.Value, mMu.Value, mMyr.Value, IntermediateResultToNullable(mLu), IntermediateResultToNullable(mLyr), IntermediateResultToNullable(mMyer));
        }

        /// <summary>
        /// Angles take no Mpr input here, unlike the other singly symmetric forms.
        /// </summary>
        private double? GetMrAngleSections()
        {
            return GetMember().MrAngleSections(GetElementInCompressionr(), mMu.Value, mMyr.Value, IntermediateResultToNullable(mLu), IntermediateResultToNullable(mLyr), IntermediateResultToNullable(mMyer));
        }

        /// <summary>
        /// Builds a CCriticalCapacity from the r-axis supported and unsupported capacities and
        /// returns its value. It feeds the thin-web correction.
        /// </summary>
        private double? GetCriticalMomentResistance()
        {
            var criticalCapacity = new CCriticalCapacity();
            criticalCapacity.Add(mMrLaterallySupportedr);
            criticalCapacity.Add(mMrLaterallyUnsupported);
            return criticalCapacity.CriticalCapacity.Value;
        }

        /// <summary>
        /// Adjusts the critical r-axis resistance using the compression force and phiCy. It is
        /// called only for Class 4 webs.
        /// </summary>
        private double? GetModifiedMomentResistance()
        {
            return GetMember().CorrectedThinWebMomentResistance(GetElementInCompressionr(), GetCriticalMomentResistance().Value, mForce.PsCompression, mPhiCy.Value);
        }
        #endregion Private Methods

        #region Calculation Methods

        /// <summary>
        /// InitializeFlexuralCompressionClass is called before any class is requested. The section
        /// and web classes use compression, phiCy and both moments, while the flange classes use
        /// only the element in compression. The web class is based on the r-axis element.
        /// </summary>
        private void CalculateClassification()
        {
            mPhiCy = mResultCalculator.CalculateIntermediateResult(GetPhiCy);
            GetMember().InitializeFlexuralCompressionClass();
            mSectionClassificationrr = GetMember().GetSectionFlexuralCompressionClassrr(mForce.PsCompression, mPhiCy.Value, mForce.Mr, mForce.Mt, GetElementInCompressionr());
            mFlangeClassificationrr = GetMember().GetFlangeFlexuralCompressionClassrr(GetElementInCompressionr());
            mSectionClassificationtt = GetMember().GetSectionFlexuralCompressionClasstt(mForce.PsCompression, mPhiCy.Value, mForce.Mr, mForce.Mt, GetElementInCompressiont());
            mFlangeClassificationtt = GetMember().GetFlangeFlexuralCompressionClasstt(GetElementInCompressiont());
            mWebClassification = GetMember().GetWebFlexuralCompressionClass(mForce.PsCompression, mPhiCy.Value, mForce.Mr, mForce.Mt, GetElementInCompressionr());
        }

        /// <summary>
        /// The two axes are handled the same way but independently. Class 1 and 2 use the plastic
        /// moment. Class 3 and 4 use the effective yield moment when the flange is Class 4, and the
        /// yield moment otherwise.
        /// </summary>
        private void CalculateLaterallySupportedCapacities()
        {
            switch (mSectionClassificationrr.SectionClass)
            {
                case ESectionClass.Class1:
                case ESectionClass.Class2:
                    mMpr = mResultCalculator.CalculateIntermediateResult(GetMpr);
                    mMrLaterallySupportedr = mResultCalculator.CalculateCapacity(GetMrPlasticr, mForce.Mr);
                    // The service check runs only in the plastic branch. In the Class 3 and 4
                    // branches, mMyer is already the resistance basis.
                    CalculateServiceWarningsr();
                    break;
                case ESectionClass.Class3:
                case ESectionClass.Class4:
                    if (mFlangeClassificationrr.SectionClass == ESectionClass.Class4)
                    {
                        // The effective yield moment for angles and circular tubes comes from
                        // dedicated member formulas. Other shapes go through the effective section
                        // modulus.
                        if (GetMember().Section.Shape is SteelSectionsLibrary.EShape.Angle)
                        {
                            mMyer = mResultCalculator.CalculateIntermediateResult(GetMyerForSingleAngles);
                        }
                        else if (GetMember().Section.Shape is SteelSectionsLibrary.EShape.CircularTube)
                        {
                            mMyer = mResultCalculator.CalculateIntermediateResult(GetMyerCircularHollow);
                        }
                        else
                        {
                            mSer = mResultCalculator.CalculateIntermediateResult(GetSer, true);
                            mMyer = mResultCalculator.CalculateIntermediateResult(GetMyer);
                        }
                        mMrLaterallySupportedr = mResultCalculator.CalculateCapacity(GetMrEffectiveYieldr, mForce.Mr);
                    }
                    else
                    {
                        mMyer = mResultCalculator.CalculateIntermediateResult(GetMYieldr);
                        mMrLaterallySupportedr = mResultCalculator.CalculateCapacity(GetMrYieldr, mForce.Mr);
                    }
                    break;
                default:
                    break;
            }

            // Mirrors the r-axis switch, using the t-axis classes, modulus and moment Mt.
            switch (mSectionClassificationtt.SectionClass)
            {
                case ESectionClass.Class1:
                case ESectionClass.Class2:
                    mMpt = mResultCalculator.CalculateIntermediateResult(GetMpt);
                    mMrLaterallySupportedt = mResultCalculator.CalculateCapacity(GetMrPlastict, mForce.Mt);
                    CalculateServiceWarningst();
                    break;
                case ESectionClass.Class3:
                case ESectionClass.Class4:
                    if (mFlangeClassificationtt.SectionClass == ESectionClass.Class4)
                    {
                        if (GetMember().Section.Shape is SteelSectionsLibrary.EShape.Angle)
                        {
                            mMyet = mResultCalculator.CalculateIntermediateResult(GetMyetForSingleAngles);
                        }
                        else if (GetMember().Section.Shape is SteelSectionsLibrary.EShape.CircularTube)
                        {
                            mMyet = mResultCalculator.CalculateIntermediateResult(GetMyetCircularHollow);
                        }
                        else
                        {
                            mSet = mResultCalculator.CalculateIntermediateResult(GetSet, true);
                            mMyet = mResultCalculator.CalculateIntermediateResult(GetMyet);
                        }
                        mMrLaterallySupportedt = mResultCalculator.CalculateCapacity(GetMrEffectiveYieldt, mForce.Mt);
                    }
                    else
                    {
                        mMyet = mResultCalculator.CalculateIntermediateResult(GetMYieldt);
                        mMrLaterallySupportedt = mResultCalculator.CalculateCapacity(GetMrYieldt, mForce.Mt);
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Sets mMyer to the yield moment so it can be compared with the service moment. It warns
        /// when the magnitude exceeds it; for example, Mserr = -250 and Myer = 200 gives 250 &gt;
        /// 200 and a warning. Nothing happens when no service moment is given.
        /// </summary>
        private void CalculateServiceWarningsr()
        {
            if (GetMember().YieldAtServiceLoadApply())
            {
                if (mForce.Mserr != null)
                {
                    mMyer = mResultCalculator.CalculateIntermediateResult(GetMYieldr);

                    if ((Math.Abs(mForce.Mserr.Value)).IsGreaterThan(mMyer.Value))
                    {
                        mResultCalculator.AddWarning(WarningsConstants19.WNG_SECTION_YIELD_UNDER_SERVICE_LOAD_ABOUT_MAJOR_AXIS);
                    }
                }
            }
        }

        /// <summary>
        /// The same as the r-axis check, using Msert and mMyet, and it raises the minor-axis
        /// warning.
        /// </summary>
        private void CalculateServiceWarningst()
        {
            if (GetMember().YieldAtServiceLoadApply())
            {
                if (mForce.Msert != null)
                {
                    mMyet = mResultCalculator.CalculateIntermediateResult(GetMYieldt);

                    if ((Math.Abs(mForce.Msert.Value)).IsGreaterThan(mMyet.Value))
                    {
                        mResultCalculator.AddWarning(WarningsConstants19.WNG_SECTION_YIELD_UNDER_SERVICE_LOAD_ABOUT_MINOR_AXIS);
                    }
                }
            }
        }

        /// <summary>
        /// Returns early, leaving the unsupported capacity null, when restraint is continuous or
        /// lateral-torsional buckling does not apply. Otherwise the path depends on symmetry and
        /// can type.
        /// </summary>
        private void CalculateLaterallyUnsupportedCapacities()
        {
            if (GetMember().ContinuousLateralTorsionalRestraint || !GetMember().LateralTorsionalBucklingApply())
            {
                return;
            }
            else if (GetMember().CanType is ECanType.None ||
                    GetMember().CanType is ECanType.BothFlangeBracedCan ||
                    GetMember().GetSectionSymmetry() is ESymmetry.SinglySymmetric ||
                    GetMember().GetSectionSymmetry() is ESymmetry.UnSymmetric)
            {
                mOmega2 = mResultCalculator.CalculateIntermediateResult(GetOmega2);
            }

            mLbTop = mResultCalculator.CalculateIntermediateResult(GetLbTop);
            mLbBot = mResultCalculator.CalculateIntermediateResult(GetLbBot);
            switch (GetMember().GetSectionSymmetry())
            {
                case ESymmetry.DoublySymmetric:
                    // Non-cantilevers and both-flange-braced cantilevers use the standard doubly
                    // symmetric Mu. All other can types go to the cantilever method.
                    if (GetMember().CanType is ECanType.None ||
                        GetMember().CanType is ECanType.BothFlangeBracedCan)
                    {
                        mMu = mResultCalculator.CalculateIntermediateResult(GetMuDoublySymmetricSections);
                        mMrLaterallyUnsupported = mResultCalculator.CalculateCapacity(GetMrDoublySymmetricSections, mForce.Mr);
                    }
                    else
                    {
                        CalculateLaterallyUnsupportedCapacitiesForCantilever();
                    }
                    break;

                case ESymmetry.SinglySymmetric:
                case ESymmetry.UnSymmetric:
                    // Channels are singly symmetric but still use the doubly symmetric Mu and Mr
                    // formulas.
                    if (GetMember().Section.Shape is SteelSectionsLibrary.EShape.Channel)
                    {
                        mMu = mResultCalculator.CalculateIntermediateResult(GetMuDoublySymmetricSections);
                        mMrLaterallyUnsupported = mResultCalculator.CalculateCapacity(GetMrDoublySymmetricSections, mForce.Mr);
                    }
                    else
                    {
                        // The flange inertias come first, because Cw, omega3, betax and rt all
                        // read them.
                        mCompressionFlangeInertia = mResultCalculator.CalculateIntermediateResult(GetCompressionFlangeInertia);
                        mTensionFlangeInertia = mResultCalculator.CalculateIntermediateResult(GetTensionFlangeInertia);

                        if (!(GetMember().Section.Shape is SteelSectionsLibrary.EShape.Angle))
                        {
                            mCw = mResultCalculator.CalculateIntermediateResult(GetCw);
                        }

                        mOmega3 = mResultCalculator.CalculateIntermediateResult(GetOmega3);
                        mBetax = mResultCalculator.CalculateIntermediateResult(GetBetax);
                        mMyr = mResultCalculator.CalculateIntermediateResult(GetMyr);

                        if (!(GetMember().Section.Shape is SteelSectionsLibrary.EShape.Angle))
                        {
                            mMu = mResultCalculator.CalculateIntermediateResult(GetMuSinglySymmetricSections);
                        }
                        else
                        {
                            mMu = mResultCalculator.CalculateIntermediateResult(GetMuForAngleSections);
                        }

                        // rt, Lu and Lyr are computed only when the compression flange inertia
                        // result exists. Otherwise the Mr methods receive null for Lu and Lyr.
                        if (mCompressionFlangeInertia != null)
                        {
                            mrt = mResultCalculator.CalculateIntermediateResult(Getrt);
                            mLu = mResultCalculator.CalculateIntermediateResult(GetLu);
                            mLyr = mResultCalculator.CalculateIntermediateResult(GetLyr);

                            // Mpr is computed here only for Class 3 and 4. For Class 1 and 2 it
                            // was already set by the laterally supported step.
                            switch (mSectionClassificationrr.SectionClass)
                            {
                                case ESectionClass.Class3:
                                case ESectionClass.Class4:
                                    mMpr = mResultCalculator.CalculateIntermediateResult(GetMpr);
                                    break;
                            }
                        }

                        // A Class 4 tee falls through to the general singly symmetric method.
                        if (GetMember().Section.Shape == SteelSectionsLibrary.EShape.Tee && mSectionClassificationrr.SectionClass != ESectionClass.Class4)
                        {
                            mMrLaterallyUnsupported = mResultCalculator.CalculateCapacity(GetMrSinglySymmetricSectionsTee, mForce.Mr);
                        }
                        else if (GetMember().Section.Shape is SteelSectionsLibrary.EShape.Angle)
                        {
                            mMrLaterallyUnsupported = mResultCalculator.CalculateCapacity(GetMrAngleSections, mForce.Mr);
                        }
                        else
                        {
                            mMrLaterallyUnsupported = mResultCalculator.CalculateCapacity((GetMrSinglySymmetricSections), mForce.Mr);
                        }
                    }
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// No correction is made for webs of any other class or without a classification, so
        /// mMrCorrected stays null.
        /// </summary>
        private void CalculateModifiedMomentResistance()
        {
            if (mWebClassification != null && mWebClassification.SectionClass == ESectionClass.Class4)
                mMrCorrected = mResultCalculator.CalculateCapacity(GetModifiedMomentResistance, mForce.Mr);
        }

        /// <summary>
        /// Handles doubly symmetric cantilevers. It chooses the X, CH, CB and omega2 variants from
        /// the load position, the can type and whether the moment pattern looks like a tip point
        /// load.
        /// </summary>
        private void CalculateLaterallyUnsupportedCapacitiesForCantilever()
        {
            bool? isPointLoad;

            if (GetMember().ContinuousLateralTorsionalRestraint || GetMember().CantileverNotMemberApply() || GetMember().CanType is ECanType.None)
            {
                return;
            }

            isPointLoad = IsPointLoadPresentAtCantileverTip();
            mLbTop = mResultCalculator.CalculateIntermediateResult(GetLbTop);
            mLbBot = mResultCalculator.CalculateIntermediateResult(GetLbBot);

            // These are plain double divisions, so a zero moment gives infinity or NaN rather than
            // throwing. For example, M1r = 0 and M2r = 120 gives 0 and +∞, so the test below is
            // true. If both are zero, both ratios are NaN, NaN == 0 is false, and the pattern is
            // not treated as a point load.
            double m1rByM2r = mForce.M1r / mForce.M2r;
            double m2rByM1r = mForce.M2r / mForce.M1r;

            // IsBendingMomentLinearInR.Value is evaluated only when isPointLoad is not true, so it
            // must hold a value in that case. The same point-load condition is repeated in the
            // next two blocks.
            if (GetMember().LoadPosition is ELoadPosition.LoadOnTensionSide
                && (isPointLoad == true || (mForce.IsBendingMomentLinearInR.Value && ((m1rByM2r == 0) || (m2rByM1r == 0)))))
            {
                mXValue = mResultCalculator.CalculateIntermediateResult(GetXValueForPL);
            }
            else
            {
                mXValue = mResultCalculator.CalculateIntermediateResult(GetXValueForOther);
            }

            // When the load is on the tension side, CH uses the point-load form for the point-load
            // pattern and the UDL form otherwise. Other load positions use the general CH.
            if (GetMember().LoadPosition is ELoadPosition.LoadOnTensionSide
                && (isPointLoad == true || (mForce.IsBendingMomentLinearInR.Value && ((m1rByM2r == 0) || (m2rByM1r == 0)))))
            {
                mCHValue = mResultCalculator.CalculateIntermediateResult(GetCHforPointLoad);
            }
            else if (GetMember().LoadPosition is ELoadPosition.LoadOnTensionSide)
            {
                mCHValue = mResultCalculator.CalculateIntermediateResult(GetCHforUDL);
            }
            else
            {
                mCHValue = mResultCalculator.CalculateIntermediateResult(GetCHValue);
            }

            // Unbraced cans use the general CB whatever the load position. Other cans depend on
            // whether the load is on the tension side.
            if (GetMember().CanType is ECanType.UnbracedCan)
            {
                mCBValue = mResultCalculator.CalculateIntermediateResult(GetCBValue);
            }
            else if (GetMember().LoadPosition == ELoadPosition.LoadOnTensionSide)
            {
                mCBValue = mResultCalculator.CalculateIntermediateResult(GetCBforLoadOnTensionSide);
            }
            else
            {
                mCBValue = mResultCalculator.CalculateIntermediateResult(GetCBforLoadOnOtherCase);
            }

            // Unlike X and CH, the omega2 choice ignores load position and uses only the
            // point-load pattern.
            if (isPointLoad == true || (mForce.IsBendingMomentLinearInR.Value && ((m1rByM2r == 0) || (m2rByM1r == 0))))
            {
                mOmega2 = mResultCalculator.CalculateIntermediateResult(GetOmega2CanForPL);
            }
            else
            {
                mOmega2 = mResultCalculator.CalculateIntermediateResult(GetOmega2CanForUDL);
            }

            // Mu combines X, CH, CB and omega2 through their fields. Mr then reuses the doubly
            // symmetric class-based formula.
            mMu = mResultCalculator.CalculateIntermediateResult(GetMuDoublySymmetricSectionsCan);
            mMrLaterallyUnsupported = mResultCalculator.CalculateCapacity(GetMrDoublySymmetricSections, mForce.Mr);
        }
        #endregion Calculation Methods

        #region Constructors

        /// <summary>
        /// Force is stored here as well as in the base class, so the helpers can read its
        /// properties directly.
        /// </summary>
        public CDesignerBending19(IDesignCode19 DesignCode, CResultCalculator ResultCalculator, CMember19 Member, CForce Force)
            : base(Member, Force)
        {
            mDesignCode = DesignCode;
            mResultCalculator = ResultCalculator;
            mForce = Force;
        }
        #endregion Constructors

        #region Override

        /// <summary>
        /// Writes every field into slot Index of the result arrays. Slots for values not computed
        /// on this pass receive null, replacing anything stored earlier.
        /// </summary>
        protected override void InternalAssignResults(IMemberDesignResults19 Results, int Index)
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
            Results.BendingIntermediateResults.Itt[Index] = mTensionFlangeInertia;
            Results.BendingIntermediateResults.CW[Index] = mCw;
            Results.BendingIntermediateResults.X[Index] = mXValue;
            Results.BendingIntermediateResults.CH[Index] = mCHValue;
            Results.BendingIntermediateResults.CB[Index] = mCBValue;


            Results.BendingCapacities.MrLaterallySupportedr[Index] = mMrLaterallySupportedr;
            Results.BendingCapacities.MrLaterallySupportedt[Index] = mMrLaterallySupportedt;
            Results.BendingCapacities.MrLaterallyUnsupported[Index] = mMrLaterallyUnsupported;
            Results.BendingCapacities.MrCorrected[Index] = mMrCorrected;
        }

        /// <summary>
        /// The order matters: classification supplies phiCy and the classes that all later steps
        /// branch on. The cross-section step must come before the buckling step, because the
        /// buckling formulas read Mpr and Myer. Both must come before the correction, which
        /// combines their capacities.
        /// </summary>
        protected override void InternalDesign()
        {
            CalculateClassification();

            // Service loads stop after classification, so every capacity field stays null.
            if (mForce.LoadType == EForceType.Service)
            {
                return;
            }

            CalculateLaterallySupportedCapacities();
            CalculateLaterallyUnsupportedCapacities();
            CalculateModifiedMomentResistance();
        }

        #endregion Override

        #region Result Getters

        /// <summary>
        /// Maps the r-axis cross-section resistance to the x name used by the combined-forces
        /// interface.
        /// </summary>
        public CCapacity MrxCrossSection
        {
            get
            {
                return mMrLaterallySupportedr;
            }
        }

        /// <summary>
        /// Maps the t-axis cross-section resistance to the y name.
        /// </summary>
        public CCapacity MryCrossSection
        {
            get
            {
                return mMrLaterallySupportedt;
            }
        }

        /// <summary>
        /// Builds a new CCriticalCapacity on every call from the current r-axis supported and
        /// unsupported capacities. It returns the CCapacity itself, not its value.
        /// </summary>
        public CCapacity MrLateralTorsionalBuckling
        {
            get
            {
                var criticalCapacity = new CCriticalCapacity();
                criticalCapacity.Add(mMrLaterallySupportedr);
                criticalCapacity.Add(mMrLaterallyUnsupported);
                return criticalCapacity.CriticalCapacity;
            }
        }

        /// <summary>
        /// Produces the same result as MrLateralTorsionalBuckling under a second interface name.
        /// </summary>
        public CCapacity MrrCriticalCapacity
        {
            get
            {
                var criticalCapacity = new CCriticalCapacity();
                criticalCapacity.Add(mMrLaterallySupportedr);
                criticalCapacity.Add(mMrLaterallyUnsupported);
                return criticalCapacity.CriticalCapacity;
            }
        }

        public IFlexuralCompressionClass FlexuralCompressionClassrr
        {
            get
            {
                return mSectionClassificationrr;
            }
        }

        public IFlexuralCompressionClass FlexuralCompressionClasstt
        {
            get
            {
                return mSectionClassificationtt;
            }
        }

        /// <summary>
        /// An alias of FlexuralCompressionClassrr for callers that want the r-axis class.
        /// </summary>
        public IFlexuralCompressionClass FlexuralCompressionClass
        {
            get
            {
                return mSectionClassificationrr;
            }
        }

        /// <summary>
        /// Non-null only for Class 3 or 4 sections with a Class 4 r-axis flange that are neither
        /// angles nor circular tubes.
        /// </summary>
        public CIntermediateResult Ser
        {
            get
            {
                return mSer;
            }
        }

        #endregion Result Getters
    }
}
