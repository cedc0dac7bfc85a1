/*
 * Models a single-angle steel member for the 2005 design checks, where d is the long leg, b the
 * short leg and t the thickness. It feeds the angle's geometry to the classifiers and to the
 * compression, flexure, shear, torsion and combined-stress checks, and the formulas themselves
 * come from the design code object. The single-angle criteria object (load point, short-leg
 * connection, planar truss, eccentricity) decides many branches. The restraint flags from the base
 * class choose between principal-axis and geometric-axis methods, and a method returns null when
 * its limit state does not apply to this angle.
 */
using System;
using Bentley.Structural.AiscSteelDesign.SectionClassifier;
using MathExtensions;
using SteelSectionsLibrary;
using Bentley.Structural.AiscSteelDesign.AISC360_05.DesignCode;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Member;

namespace Bentley.Structural.AiscSteelDesign.AISC360_05.Members
{
	/// <summary>
	/// Angle-specific overrides of the 2005 member; every section quantity is read from mSection
	/// each time it is needed and nothing is cached.
	/// </summary>
	internal class CMemberL2005 : CMember2005
	{
		#region Data Members

		/// <summary>
		/// Kept with its specific interface type so angle-only code formulas can be called; the
		/// same object is also passed to the base constructor.
		/// </summary>
		private readonly IDesignCode2005										mDesignCode;
		/// <summary>
		/// Angle section giving leg lengths, thickness, geometric (rr/tt) and principal (rrP/ttP)
		/// properties, centroid offsets Rgc/Tgc and principal angle AngleP.
		/// </summary>
		private readonly ISectionL											mSection;
		/// <summary>
		/// Created once per member and exposed through SingleAngleMemberDesignCriteria, so whatever
		/// is set on it changes the results of the methods below.
		/// </summary>
		private readonly CSingleAngleMemberDesignCriteria2005               mSingleAngleDesignCriteria = new CSingleAngleMemberDesignCriteria2005();

		#endregion

		#region Private

		#region "Common Methods for LocA and LocB"

		/// <summary>
		/// Lever arm for shear Vux: zero when load acts at the shear centre, otherwise d/2 - |Tgc|
		/// - t/2; e.g. d=6, Tgc=-2, t=0.5 gives 3 - 2 - 0.25 = 0.75.
		/// </summary>
		private double GetEccentricityDueToTorsiony()
		{
            return mSingleAngleDesignCriteria.LoadPointOfApplication != ELoadPointOfApplication.ShearCenter ?
                        mSection.d / 2 - System.Math.Abs(mSection.Tgc) - mSection.t / 2 :
                        0;
		}


		/// <summary>
		/// Lever arm for shear Vuy, the same way from the short leg: b/2 - |Rgc| - t/2, or zero at
		/// the shear centre.
		/// </summary>
		private double GetEccentricityDueToTorsionx()
		{
            return mSingleAngleDesignCriteria.LoadPointOfApplication != ELoadPointOfApplication.ShearCenter ?
                        mSection.b / 2 - System.Math.Abs(mSection.Rgc) - mSection.t / 2 :
                        0;
		}

		/// <summary>
		/// Positive moment classifies the long leg (web classification) and negative the short leg
		/// (flange), matching the widths chosen in GetLegWidthInFlexuralCompression.
		/// </summary>
		private EFlexureSlendernessClassification GetLegSlendernessClassificationForBending(bool PositiveMoment)
		{
			EFlexureSlendernessClassification result = PositiveMoment ? GetWebSlendernessClassification(PositiveMoment) : GetFlangeSlendernessClassification(PositiveMoment);
			return result;
		}

		private bool IsEqualLegAngles()
		{
			return  mSection.b.IsEqual(mSection.d);
		}

		/// <summary>
		/// Geometric-axis (Local) flexure methods apply only when the member is continuously
		/// restrained or the legs are equal; otherwise they all return null.
		/// </summary>
		private bool IsGeometricAxisDesignApplies()
		{
            return (ContinuousLateralTorsionalRestraint || IsEqualLegAngles());
		}

		private double GetLegTipInCompressionSectionModulusRelaviteToLocalAxisx(bool PositiveMoment)
		{
            return PositiveMoment ? mSection.SrrPos : mSection.SrrNeg;
		}

		/// <summary>
		/// The sign mapping is crossed here: positive moment selects SttNeg and negative selects
		/// SttPos.
		/// </summary>
		private double GetLegTipInCompressionSectionModulusRelaviteToLocalAxisy(bool PositiveMoment)
		{
			return PositiveMoment ? mSection.SttNeg : mSection.SttPos;
		}

		private double GetLegTipInCompressionSectionModulusRelaviteToPrincipalAxisx(bool PositiveMoment)
		{
			return CompressionSectionModulusx(PositiveMoment);
		}

		private double GetLegTipInCompressionSectionModulusRelaviteToPrincipalAxisy(bool PositiveMoment)
		{
			return PositiveMoment ? mSection.SttPPos : mSection.SttPNeg;
		}

		/// <summary>
		/// Compressed leg width: long leg d for positive moment, short leg b for negative, paired
		/// with the leg classification above.
		/// </summary>
		private double GetLegWidthInFlexuralCompression(bool PositiveMoment)
		{
			return PositiveMoment ? mSection.d : mSection.b;
		}

		/// <summary>
		/// Zero when the long leg is connected, so it adds nothing in
		/// SingleAngleEffectiveSlendernessRatio; otherwise the code supplies a planar-truss or
		/// space-truss value from both leg lengths.
		/// </summary>
		private double GetShortLegFactor()
		{
			if (!mSingleAngleDesignCriteria.IsShortLegConnected)
				return 0;

            return mSingleAngleDesignCriteria.IsPlanarTruss ?
		            mDesignCode.ShortLegFactorForPlanarTrusses(mSection.d, mSection.b) :
		            mDesignCode.ShortLegFactorForSpaceTrusses(mSection.d, mSection.b);
        }

		/// <summary>
		/// Gives a critical stress only when the long leg is slender, and null otherwise;
		/// LegLocalBuckling needs it only in that case.
		/// </summary>
		private double? LLBCriticalStressForWeb(bool PositiveMoment)
		{
			return GetWebSlendernessClassification(PositiveMoment) == EFlexureSlendernessClassification.ClassSlender ? mDesignCode.CriticalStressForSingleAnglesWithSlenderLegs(GetMaterialE(), mSection.d, mSection.t) : (double?)null;
		}

		/// <summary>
		/// Non-null exactly when the leg chosen by the moment sign is slender, so it pairs with the
		/// classification used in LegLocalBucklingx.
		/// </summary>
		private double? LLBCriticalStressx(bool PositiveMoment)
		{
			return GetLegSlendernessClassificationForBending(PositiveMoment) == EFlexureSlendernessClassification.ClassSlender ? mDesignCode.CriticalStressForSingleAnglesWithSlenderLegs(GetMaterialE(), GetLegWidthInFlexuralCompression(PositiveMoment), mSection.t) : (double?)null;
		}

		private double? LLBCriticalStressy(bool PositiveMoment)
		{
			return GetLegSlendernessClassificationForBending(PositiveMoment) == EFlexureSlendernessClassification.ClassSlender ? mDesignCode.CriticalStressForSingleAnglesWithSlenderLegs(GetMaterialE(), GetLegWidthInFlexuralCompression(PositiveMoment), mSection.t) : (double?)null;
		}

		/// <summary>
		/// Compact legs give null (no leg-buckling limit). Non-compact legs use Fy, E, width b, t
		/// and Sc. Slender legs read Fcr.Value, so Fcr must come from the matching LLBFcr method
		/// for the same moment sign, or it throws.
		/// </summary>
		private double? LegLocalBuckling(EFlexureSlendernessClassification LegSlenderness, double Sc, double? Fcr, double b)
		{
			switch (LegSlenderness)
			{
				case EFlexureSlendernessClassification.ClassCompact:
					return null;
				case EFlexureSlendernessClassification.ClassNonCompact:
					return mDesignCode.NominalLLBForSingleAnglesWithNonCompactLegs(GetMaterialFy(), GetMaterialE(), b, mSection.t, Sc);
				case EFlexureSlendernessClassification.ClassSlender:
					return mDesignCode.NominalLLBForSingleAnglesWithSlenderLegs(Fcr.Value, Sc);
				default:
					return null;
			}
		}

		/// <summary>
		/// Bw is twice JrrP, with its sign set by moment direction; e.g. JrrP=1.5 gives -3 for
		/// positive and +3 for negative moment. It feeds the unequal-leg elastic buckling case.
		/// </summary>
		private double GetBwSectionProperty(bool PositiveMoment)
		{
            double bw = 2.0 * mSection.JrrP;
            return PositiveMoment ? -bw : bw;
		}

		/// <summary>
		/// Only equal-leg angles without continuous restraint take the code's reduced modulus; all
		/// others keep Sc unchanged.
		/// </summary>
		private double GetReducedSectionModulusForLegLocalBuckling(double Sc)
		{
            return IsEqualLegAngles() && !ContinuousLateralTorsionalRestraint ?
                    mDesignCode.ReducedElasticSectionModulus(Sc) :
                    Sc;
		}

		/// <summary>
		/// Equal legs use SttPPos directly. Otherwise I/S recovers the extreme-fibre distances x0
		/// and y0, a point on the long leg is projected onto the minor principal direction using
		/// |AngleP| to get dp, and IttP/dp is returned. A zero dp would give an infinite double,
		/// not an exception.
		/// </summary>
		private double GetMinorPrincipalElasticSectionModulusForLegLocalBuckling()
		{
			if (IsEqualLegAngles())
				return mSection.SttPPos;

			double x0 = mSection.Irr / mSection.SrrNeg;
			double y0 = mSection.Itt / mSection.SttNeg;
            double angle = System.Math.Abs(mSection.AngleP);
            double dp = (mSection.d - x0)*System.Math.Sin(angle)-(y0 - mSection.t)*System.Math.Cos(angle);

			return mSection.IttP / dp;
		}

		/// <summary>
		/// Takes the larger of the code's slenderness ratio plus the short-leg factor and the
		/// code's minimum ratio based on RttP, with planar and space trusses using separate
		/// formulas.
		/// </summary>
		private double SingleAngleEffectiveSlendernessRatio(double K, double L, double r)
		{
		    return mSingleAngleDesignCriteria.IsPlanarTruss ?
                        System.Math.Max(
		                    mDesignCode.EffectiveSlendernessRatioForAnglesMembersOfPlanarTrusses(K, r, L) + GetShortLegFactor(),
		                    mDesignCode.MinimumEffectiveSlendernessRatioForPlanarTrusses(L, GetSectionRttP())) :
                        System.Math.Max(
		                    mDesignCode.EffectiveSlendernessRatioForAnglesMembersOfSpaceTrusses(K, r, L) + GetShortLegFactor(),
		                    mDesignCode.MinimumEffectiveSlendernessRatioForSpaceTrusses(L, GetSectionRttP()));
		}

		#endregion

		#endregion

		#region Protected

		protected override CCompressionSectionClassifier CreateCompressionClassifier()
		{
			// Compression classification uses the angle shape with area, E, Fy and the shared
			// result calculator; the legs are added later by
			// AssignCompressionClassificationSectionInformation.
			return new CCompressionSectionClassifier(mDesignCode as IDesignCodeClassification, EShape.Angle, mSection.Area, GetMaterialE(), GetMaterialFy(), GetResultCalculator());
		}

		protected override CFlexureSectionClassifier CreateFlexureClassifier(bool PositiveMoment)
		{
			// Both moment signs get the same classifier here; the moment sign matters only later,
			// when a leg is chosen.
			return new CFlexureSectionClassifier(mDesignCode as IDesignCodeClassification, EShape.Angle, GetMaterialE(), GetMaterialFy(), false, GetResultCalculator());
		}

		#endregion

		#region Public

		/// <summary>
		/// Passes everything to the base and keeps the typed design code and section for
		/// angle-specific calls.
		/// </summary>
		public CMemberL2005(IDesignCode2005 DesignCode, ISectionL Section, CMaterial Material, double Length)
			: base(DesignCode, Section, Material, Length)
		{
			mDesignCode = DesignCode;
			mSection = Section;
		}

		#region CMember2005 Members

		public override void AssignCompressionClassificationSectionInformation(CCompressionSectionClassifier SectionClassifier)
		{
			// Both legs go in as unstiffened angle segments with the same first argument 1.
			SectionClassifier.AddCompressionSegment(1, ESegmentType.Long_Leg_Angle, mSection.d, mSection.t);
			SectionClassifier.AddCompressionSegment(1, ESegmentType.Short_Leg_Angle, mSection.b, mSection.t);
		}

		/// <summary>
		/// Uses the wider leg; e.g. d=6, b=4, t=0.5 gives 12.
		/// </summary>
		public override double UnstiffenedElementSlenderness()
		{
			return System.Math.Max(mSection.d, mSection.b) / mSection.t;
		}

		/// <summary>
		/// Continuous flexural-torsional restraint rules it out; otherwise it applies only when the
		/// simplified single-angle procedure does not.
		/// </summary>
		public override bool TorsionalOrFlexuralTorsionalBucklingApply(bool SimplifiedProcedureApply)
		{
			if (ContinuousFlexuralTorsionalRestraint)
				return false;

			return !SimplifiedProcedureApply;
		}

		/// <summary>
		/// Non-slender legs keep Qs = 1; slender ones use case C with the wider-leg slenderness
		/// from UnstiffenedElementSlenderness.
		/// </summary>
		public override double UnstiffenedElememtReductionFactor(ECompressionSlendernessClassification UnstiffenedSegmentClassification)
		{
			return UnstiffenedSegmentClassification == ECompressionSlendernessClassification.ClassNonSlender ? 1 : mDesignCode.QsReductionFactorCaseC(GetMaterialFy(), GetMaterialE(), UnstiffenedElementSlenderness());
		}

		/// <summary>
		/// Considering eccentricity excludes the simplified procedure. Otherwise the connected leg
		/// selects the axis (short leg: Kx, Lx, Rrr; long leg: Ky, Ly, Rtt), and the code judges
		/// applicability from the legs, t and that slenderness.
		/// </summary>
		public override bool SimplifiedProcedureApply(double Kx, double Ky, double Lx, double Ly)
		{
			if (mSingleAngleDesignCriteria.ConsiderEccentricity)
				return false;

			double lamda = 0;
			if (mSingleAngleDesignCriteria.IsShortLegConnected)
				lamda = SingleAngleEffectiveSlendernessRatio(Kx, Lx, GetSectionRrr());
			else
				lamda = SingleAngleEffectiveSlendernessRatio(Ky, Ly, GetSectionRtt());

			return mDesignCode.SingleAngleCompressionMembersApply(mSection.d, mSection.b, mSection.t, lamda);
		}

		/// <summary>
		/// In the simplified procedure only the axis chosen in SimplifiedProcedureApply gets a
		/// ratio; the other axis method returns null.
		/// </summary>
		public override double? EffectiveSlendernessRatiox(bool SimplifiedProcedureApply, double Kx, double Lx)
		{
		    if (!SimplifiedProcedureApply)
                return base.EffectiveSlendernessRatiox(SimplifiedProcedureApply, Kx, Lx);

		    return mSingleAngleDesignCriteria.IsShortLegConnected ?
		            SingleAngleEffectiveSlendernessRatio(Kx, Lx, GetSectionRrr()) :
		            (double?) null;
		}

		public override double? EffectiveSlendernessRatioy(bool SimplifiedProcedureApply, double Ky, double Ly)
		{
			if (!SimplifiedProcedureApply)
				return base.EffectiveSlendernessRatioy(SimplifiedProcedureApply, Ky, Ly);

		    return mSingleAngleDesignCriteria.IsShortLegConnected ?
                        (double?) null :
                        SingleAngleEffectiveSlendernessRatio(Ky, Ly, GetSectionRtt());
		}

		/// <summary>
		/// Equal legs use the singly symmetric formula, where Fey is not used; unequal legs use the
		/// unsymmetric one with centroid offsets and polar radius sqrt(r0 squared).
		/// </summary>
		public override double TorsionalOrFlexuralTorsionalBucklingStress(double Fex, double Fey, double Fez, double H)
		{
            return IsEqualLegAngles() ?
                    mDesignCode.FlexuralTorsionalElasticBucklingStressForSinglySymmetricMembers(Fex, Fez, H) :
                    mDesignCode.FlexuralTorsionalElasticBucklingStressForUnsymmetricMembers(Fex, Fey, Fez, GetSectionRgc(), GetSectionTgc(), System.Math.Sqrt(GetSquarePolarRadiousOfGiration()));
        }

		public override void AssignFlexureClassificationInformation(CFlexureSectionClassifier SectionClassifier, bool PositiveMoment)
		{
			// Short leg then long leg; which one governs is decided later by moment sign.
			SectionClassifier.AddFlexureSegment(ESegmentType.Short_Leg_Angle, mSection.b, mSection.t);
			SectionClassifier.AddFlexureSegment(ESegmentType.Long_Leg_Angle, mSection.d, mSection.t);
		}

		/// <summary>
		/// With continuous restraint the principal-axis checks give null and the geometric-axis
		/// methods apply instead. Otherwise the smaller principal modulus is used; e.g. SrrPPos=3,
		/// SrrPNeg=2 uses 2.
		/// </summary>
		public override double? YieldMomentx()
		{
            return ContinuousLateralTorsionalRestraint ?
                    (double?) null :
                    mDesignCode.YieldMoment(GetMaterialFy(), System.Math.Min(mSection.SrrPPos, mSection.SrrPNeg));
        }

		public override double? YieldMomenty()
		{
            return ContinuousLateralTorsionalRestraint ?
                    (double?) null :
                    mDesignCode.YieldMoment(GetMaterialFy(), System.Math.Min(mSection.SttPPos, mSection.SttPNeg));
        }

		public override double? YieldMomentLocalx()
		{
			// Same smaller-modulus rule on geometric axes, only when IsGeometricAxisDesignApplies
			// holds.
			return IsGeometricAxisDesignApplies() ? mDesignCode.YieldMoment(GetMaterialFy(), System.Math.Min(mSection.SrrPos, mSection.SrrNeg)) : (double?)null;
		}

		public override double? YieldMomentLocaly()
		{
			return IsGeometricAxisDesignApplies() ? mDesignCode.YieldMoment(GetMaterialFy(), System.Math.Min(mSection.SttPos, mSection.SttNeg)) : (double?)null;
		}

		public override double? MnYieldingx(bool PositiveMoment, double? My)
		{
			// Reads My.Value whenever not restrained, matching the non-null condition of
			// YieldMomentx; the moment sign is not used.
			return ContinuousLateralTorsionalRestraint ? (double?)null : mDesignCode.NominalYieldingForSingleAngles(My.Value);
		}

		public override double? MnYieldingy(bool PositiveMoment, double? My)
		{
            return ContinuousLateralTorsionalRestraint ? (double?)null : mDesignCode.NominalYieldingForSingleAngles(My.Value);
        }

		public override double? MnYieldingLocalx(double? My)
		{
            // Same pairing with YieldMomentLocalx, whose non-null condition is identical.
            return IsGeometricAxisDesignApplies() ? mDesignCode.NominalYieldingForSingleAngles(My.Value) : (double?)null;
        }

		public override double? MnYieldingLocaly(double? My)
		{
            return IsGeometricAxisDesignApplies() ? mDesignCode.NominalYieldingForSingleAngles(My.Value) : (double?)null;
        }

		public override double? LLBFcrCriticalStressx(bool PositiveMoment)
		{
		    return ContinuousLateralTorsionalRestraint ?
                        (double?) null :
                        LLBCriticalStressx(PositiveMoment);
		}

		/// <summary>
		/// The minor principal axis always uses the long-leg (web) classification, independent of
		/// the leg rule used for x.
		/// </summary>
		public override double? LLBFcrCriticalStressy(bool PositiveMoment)
		{
		    return ContinuousLateralTorsionalRestraint ?
                        (double?) null :
                        LLBCriticalStressForWeb(PositiveMoment);
		}

		public override double? LLBFcrCriticalStressLocalx(bool PositiveMoment)
		{
            return IsGeometricAxisDesignApplies() ? LLBCriticalStressx(PositiveMoment) : (double?) null;
        }

		public override double? LLBFcrCriticalStressLocaly(bool PositiveMoment)
		{
            return IsGeometricAxisDesignApplies() ? LLBCriticalStressy(PositiveMoment) : (double?) null;
        }

		/// <summary>
		/// Restraint rules it out. Otherwise the leg chosen by moment sign fixes the
		/// classification, width and principal modulus handed to LegLocalBuckling.
		/// </summary>
		public override double? LegLocalBucklingx(bool PositiveMoment, double? Fcr)
		{
			if (ContinuousLateralTorsionalRestraint)
				return null;

			var legSlendernessClassification = GetLegSlendernessClassificationForBending(PositiveMoment);
		    double sc = GetLegTipInCompressionSectionModulusRelaviteToPrincipalAxisx(PositiveMoment);
			double b = GetLegWidthInFlexuralCompression(PositiveMoment);

			return LegLocalBuckling(legSlendernessClassification, sc, Fcr, b);
		}

		public override double? LegLocalBucklingy(bool PositiveMoment, double? Fcr)
		{
			// Minor-principal leg buckling is checked only for negative moment, on the long leg d,
			// with the modulus from GetMinorPrincipalElasticSectionModulusForLegLocalBuckling.
			if (ContinuousLateralTorsionalRestraint || PositiveMoment)
				return null;

			var slendernessClassification = GetWebSlendernessClassification(PositiveMoment);
		    double sc = GetMinorPrincipalElasticSectionModulusForLegLocalBuckling();
			double   b = mSection.d;

			return LegLocalBuckling(slendernessClassification, sc, Fcr, b);
		}

		public override double? LegLocalBucklingLocalx(bool PositiveMoment, double? Fcr)
		{
			if (!IsGeometricAxisDesignApplies())
				return null;

			EFlexureSlendernessClassification legSlendernessClassification = GetLegSlendernessClassificationForBending(PositiveMoment);
			// Geometric-axis modulus chosen by moment sign, then reduced for unrestrained equal
			// legs.
			double sc = GetReducedSectionModulusForLegLocalBuckling(GetLegTipInCompressionSectionModulusRelaviteToLocalAxisx(PositiveMoment));
			double b = GetLegWidthInFlexuralCompression(PositiveMoment);

			return LegLocalBuckling(legSlendernessClassification, sc, Fcr, b);
		}

		public override double? LegLocalBucklingLocaly(bool PositiveMoment, double? Fcr)
		{
			if (!IsGeometricAxisDesignApplies())
				return null;

			EFlexureSlendernessClassification legSlendernessClassification = GetLegSlendernessClassificationForBending(PositiveMoment);
			double Sc = GetReducedSectionModulusForLegLocalBuckling(GetLegTipInCompressionSectionModulusRelaviteToLocalAxisy(PositiveMoment));
			double   b = GetLegWidthInFlexuralCompression(PositiveMoment);
			return LegLocalBuckling(legSlendernessClassification, Sc, Fcr, b);
		}

		/// <summary>
		/// Cb.Value must be present when not restrained. Equal legs use case III with b; unequal
		/// legs use case IV with IttP, RttP and the signed Bw. Both use Lb for the moment sign and
		/// the code's angle Cb.
		/// </summary>
		public override double? MeElasticLateralTorisonalBucklingMomentx(bool PositiveMoment, double? Cb)
		{
            if (ContinuousLateralTorsionalRestraint)
                return null;

		    return IsEqualLegAngles() ?
                        mDesignCode.ElasticLateralTorsionalBucklingMomentCaseIII(GetMaterialE(), mSection.b, mSection.t, Lb(PositiveMoment), mDesignCode.CbForAngles(Cb.Value)) :
                        mDesignCode.ElasticLateralTorsionalBucklingMomentCaseIV(GetMaterialE(), mSection.t, mSection.IttP, mSection.RttP, GetBwSectionProperty(PositiveMoment), Lb(PositiveMoment), mDesignCode.CbForAngles(Cb.Value));
		}

		public override double? MeElasticLateralTorisonalBucklingMomentLocal(bool PositiveMoment, bool IsBracedOnlyAtMMax, double Cb)
		{
		    // Geometric-axis elastic buckling exists only for unrestrained equal legs. Case Ia is
		    // used for positive moment and Ib for negative, and bracing only at maximum moment
		    // passes the result through case II.
		    if (ContinuousLateralTorsionalRestraint || !IsEqualLegAngles())
                return null;

		    double moment = PositiveMoment ?
                            mDesignCode.ElasticLateralTorsionalBucklingMomentCaseIa(GetMaterialE(), mSection.b, mSection.t, Lb(PositiveMoment), mDesignCode.CbForAngles(Cb)) :
                            mDesignCode.ElasticLateralTorsionalBucklingMomentCaseIb(GetMaterialE(), mSection.b, mSection.t, Lb(PositiveMoment), mDesignCode.CbForAngles(Cb));

		    return IsBracedOnlyAtMMax ?
                    mDesignCode.ElasticLateralTorsionalBucklingMomentCaseII(moment) :
                    moment;
        }

		public override double? LateralTorsionalBucklingx(bool PositiveMoment, double? Cb, double? Lp, double? Lr, double? Fcr, double? Rpc, double? Rpg, double? B, double? FL, double? Me, double? My)
		{
			// Uses only My and Me, so both must be non-null whenever this is called.
			return mDesignCode.NominalLTBForSingleAngles(My.Value, Me.Value);
		}

		public override double? LateralTorsionalBucklingLocal(bool PositiveMoment, bool IsBracedOnlyAtMMax, double? Cb, double? Me, double? My)
		{
            if (ContinuousLateralTorsionalRestraint || !IsEqualLegAngles())
                return null;

            // Without bracing only at maximum moment, the yield moment is first reduced by the
            // code.
            double mYield = IsBracedOnlyAtMMax ? My.Value : mDesignCode.ReducedYieldMoment(My.Value);
			return mDesignCode.NominalLTBForSingleAngles(mYield, Me.Value);
		}

		public override double? WebSlendernessy()
		{
			// The y direction uses the long leg d and x the short leg b; the coefficients below
			// are fixed code values that ignore their arguments.
			return mDesignCode.WebSlendernessRatio(mSection.d, mSection.t);
		}

		public override double? WebSlendernessx()
		{
			return mDesignCode.WebSlendernessRatio(mSection.b, mSection.t);
		}

		public override double? Kvy(double WebSlendernessy)
		{
			return mDesignCode.WebBucklingCoefficientAngles();
		}

		public override double? Cvy(double? kvy, double WebSlendernessy)
		{
			return mDesignCode.WebShearCoefficientCvAngles();
		}

		public override double? Cvx(double? kvx, double WebSlendernessx)
		{
			return mDesignCode.WebShearCoefficientCvAngles();
		}

		public override bool IsDoublySymmetric()
		{
			return false;
		}

		public override bool IsCombinedShearAndTorsionStressInteractionApplicable()
		{
			return true;
		}

		public override bool DoubleAndSingleSymmetricMembersInFlexureAndAxialForceApply(bool PositiveMoment)
		{
			return false;
		}

		public override double FlexureStressx(double Momentx)
		{
            // The sign of the moment picks the principal modulus and zero falls to the negative
            // branch, giving 0; e.g. M=120, SrrPPos=40 gives 3, and M=-120, SrrPNeg=30 gives 4.
            return Momentx.IsGreaterThan(MathEx.ZERO) ?
                    System.Math.Abs(Momentx / mSection.SrrPPos) :
                    System.Math.Abs(Momentx / mSection.SrrPNeg);
        }

		public override double FlexureStressy(double Momenty)
		{
			return Momenty.IsGreaterThan(MathEx.ZERO) ?
                    System.Math.Abs(Momenty / mSection.SttPPos) :
                    System.Math.Abs(Momenty / mSection.SttPNeg);
        }

		public override double FlexureCapacityStressx(double Momentx, double Mcx)
		{
			// Uses the demand moment's sign to pick the modulus for the capacity Mcx, so demand
			// and capacity stresses share a modulus.
			return Momentx.IsGreaterThan(MathEx.ZERO) ?
                    System.Math.Abs(Mcx / mSection.SrrPPos) :
                    System.Math.Abs(Mcx / mSection.SrrPNeg);
        }

		public override double FlexureCapacityStressy(double Momenty, double Mcy)
		{
			return Momenty.IsGreaterThan(MathEx.ZERO) ?
                    System.Math.Abs(Mcy / mSection.SttPPos) :
                    System.Math.Abs(Mcy / mSection.SttPNeg);
        }

        public override double? TorsionalMomentDueToEccentricShear(double Vux, double Vuy, double TorsionalMoment)
        {
            // Vux is paired with the y lever arm and Vuy with the x lever arm; both arms are zero
            // for load at the shear centre.
            return mDesignCode.SingleAngleTorsionalMomentDueToEccentricShear(Vux, GetEccentricityDueToTorsiony(), Vuy, GetEccentricityDueToTorsionx(), TorsionalMoment);
		}

		public override double? ShearStressDueToFlexurex(double Vux)
		{
			// Each direction divides its shear by its own shear area, Awr or Awt.
			return mDesignCode.SingleAngleShearStressDueToFlexure(Vux, mSection.Awr);
		}

		public override double? ShearStressDueToFlexurey(double Vuy)
		{
            return mDesignCode.SingleAngleShearStressDueToFlexure(Vuy, mSection.Awt);
		}

		public override double? ShearStressDueToTorsion(double TorsionalMoment)
		{
			return mDesignCode.ShearStressDueToStVenantsTorsion(TorsionalMoment, mSection.t, mSection.J);
		}

		public override double? DesignCombinedShearStress()
		{
			return mDesignCode.DesignCombinedShearStress(GetMaterialFy());
		}

		/// <summary>
		/// Starts at (-Rgc, -Tgc) and adds the offset to the connected leg: short leg gives x = 0,
		/// y = -Tgc - d/2; long leg gives x = -Rgc - b/2, y = 0. The point is then rotated by
		/// -AngleP into principal axes; e.g. Tgc=-2, d=6 gives y = -1 before rotation.
		/// </summary>
		private void GetCompressionEccentricitiesPoints(out double EccentricityX, out double EccentricityY)
		{
			double tbar = -mSection.Rgc;
			double lbar = -mSection.Tgc;

			double distX, distY;
			if(mSingleAngleDesignCriteria.IsShortLegConnected)
			{
			    distX = mSection.Rgc;
                distY =  -mSection.d / 2;
			}
            else
			{
			    distX = -mSection.b / 2;
			    distY = mSection.Tgc;
			}


			MathEx.RotateCoords(tbar + distX, lbar + distY, -mSection.AngleP, out EccentricityX, out EccentricityY);
		}

		/// <summary>
		/// Both coordinates are computed on every call and only one is kept.
		/// </summary>
		private double GetCompressionEccentricityToMajorPrincipalAxis()
		{
			double distX;
			double distY;
			GetCompressionEccentricitiesPoints(out distX, out distY);

			return distY;
		}

		private double GetCompressionEccentricityToMinorPrincipalAxis()
		{
			double distX;
			double distY;
			GetCompressionEccentricitiesPoints(out distX, out distY);

			return distX;
		}

		public override double? MomentIncludingMomentDueToCompressionEccentricityx(double? Mr, double? PrCompression)
		{
		    // A missing compression returns Mr unchanged, even if null. Otherwise the eccentric
		    // moment is negated about the major axis and added to Mr, or used alone when Mr is
		    // null.
		    double momentDueToCompressionEccentricity = 0;
			if(PrCompression.HasValue)
				momentDueToCompressionEccentricity = -mDesignCode.SingleAngleMomentDueToEccentricCompression(PrCompression.Value, GetCompressionEccentricityToMajorPrincipalAxis());
			else
				return Mr;

            return Mr.HasValue ? Mr.Value + momentDueToCompressionEccentricity : momentDueToCompressionEccentricity;
		}

		public override double? MomentIncludingMomentDueToCompressionEccentricityy(double? Mt, double? PrCompression)
		{
            // Same rule about the minor axis, but the eccentric moment is added without the sign
            // change used for x.
            double momentDueToCompressionEccentricity = 0;
			if (PrCompression.HasValue)
				momentDueToCompressionEccentricity = mDesignCode.SingleAngleMomentDueToEccentricCompression(PrCompression.Value, GetCompressionEccentricityToMinorPrincipalAxis());
			else
				return Mt;

            return Mt.HasValue ? Mt.Value + momentDueToCompressionEccentricity : momentDueToCompressionEccentricity;
		}

		public override CSeismicSectionClassifierAISC341_05 CreateSeismicClassifierAISC341_05(double Pu, bool IsCombinedFlexureAndAxial)
		{
			return new CSeismicSectionClassifierAISC341_05(mDesignCode.DesignCodeAISC341_05, EShape.Angle, MemberType, GetMaterialE(), GetMaterialFy(), Pu, mSection.Area, IsCombinedFlexureAndAxial);
		}

		public override void AssignSeismicClassificationSectionInformationAISC341_05(CSeismicSectionClassifierAISC341_05 SeismicSectionClassifier, EElementUnderCompression ElementUnderCompression)
		{
			// Seismic classification uses long leg then short leg, each with thickness t.
			SeismicSectionClassifier.AddSectionSegment(ESegmentType.Long_Leg_Angle, mSection.d, mSection.t);
			SeismicSectionClassifier.AddSectionSegment(ESegmentType.Short_Leg_Angle, mSection.b, mSection.t);
		}

		/// <summary>
		/// First moment of two rectangles over mSection.Area: the long-leg strip (d-t) by t at x =
		/// t/2 and the short leg b by t at x = b/2. With d=6, b=4, t=0.5 and area 4.75 this gives
		/// 4.6875/4.75, about 0.99.
		/// </summary>
		private double GetAngleCentroidX()
		{
			double xl = (mSection.d - mSection.t) * System.Math.Pow(mSection.t, 2) / 2 +
                        System.Math.Pow(mSection.b, 2) * mSection.t / 2;

			return xl / mSection.Area;
		}

		/// <summary>
		/// The short leg sits at y = t/2 and the long-leg strip at (d+t)/2; the same example gives
		/// 9.4375/4.75, about 1.99.
		/// </summary>
		private double GetAngleCentroidY()
		{
			double yl = mSection.b * System.Math.Pow(mSection.t, 2) / 2 +
                        (mSection.d - mSection.t) * mSection.t * (mSection.d + mSection.t) / 2;
			return yl / mSection.Area;
		}

		private double GetDistMajorPrincipalAxisLongLegIntersectionToCentroid()
		{
            // Carries the gap between the centroid and the long leg's mid-thickness line along the
            // principal angle with tan(AngleP); the next helpers build on it.
            return (GetAngleCentroidX() - mSection.t / 2) * System.Math.Tan(mSection.AngleP);
        }

		private double GetAngleSectionDistanceP()
		{
            return (GetAngleCentroidX() - mSection.t / 2) / System.Math.Tan(mSection.AngleP);
        }

		private double GetDistMajorPrincipalAxisIntersectAreaMidPointToCentroid()
		{
		    // Subtracts half of the major-principal length computed below, from the long leg's
		    // free end.
		    return mSection.d - (GetAngleCentroidY() - mSection.t / 2) - GetMajorPrincipalDistancefromLongLegEgdeToIntersectPoint() / 2;
		}

		private double GetMajorPrincipalDistancefromLongLegEgdeToIntersectPoint()
		{
            return mSection.d - (GetAngleCentroidY() - mSection.t / 2) + GetDistMajorPrincipalAxisLongLegIntersectionToCentroid();
		}

		private double GetMinorPrincipalDistancefromLongLegEgdeToIntersectPoint()
		{
			// Major-principal length minus the two tan-based offsets.
			double minorPrincipalLengthOfShortLegFlange =
                    GetMajorPrincipalDistancefromLongLegEgdeToIntersectPoint() -
                    GetDistMajorPrincipalAxisLongLegIntersectionToCentroid() -
                    GetAngleSectionDistanceP();

			return minorPrincipalLengthOfShortLegFlange;
		}

		private double GetDistanceFromMinorAxisIntersectionOfShortLegToEdge()
		{
			// Short-leg length left beyond the centroid after shifting by (ybar - t) times
			// tan(AngleP).
			double distanceToShortLeg =
                        mSection.b - GetAngleCentroidX() - (GetAngleCentroidY() - mSection.t) * System.Math.Tan(mSection.AngleP);

			return	distanceToShortLeg;
		}

		private double GetMinorPrincipalDistanceFromShortLegCentroid()
		{
            double minorPrincipalDistanceFromCentroid = GetDistanceFromMinorAxisIntersectionOfShortLegToEdge() * System.Math.Cos(mSection.AngleP) / 2;

			return minorPrincipalDistanceFromCentroid;
		}

		/// <summary>
		/// Sum of strip areas (length times t) times their lever arms about the major principal
		/// axis, with cos(AngleP) projecting the distances; it is the principal-axis Q used for
		/// shear at location A.
		/// </summary>
		private double GetMajorPrincipalStaticalMoment()
		{
			double majorPriStaticalMomentA =
                    GetMajorPrincipalDistancefromLongLegEgdeToIntersectPoint() *
                         mSection.t *
                         (GetDistMajorPrincipalAxisIntersectAreaMidPointToCentroid()
                         + GetDistMajorPrincipalAxisLongLegIntersectionToCentroid()) *
                         System.Math.Cos(mSection.AngleP)
                         +
                         GetMinorPrincipalDistancefromLongLegEgdeToIntersectPoint() * mSection.t * GetMinorPrincipalDistanceFromShortLegCentroid();

			return majorPriStaticalMomentA;
		}

		private double GetMinorPrincipalStaticalMoment()
		{
			// Abs keeps this Q non-negative whatever the sign of AngleP.
			double minorPriStaticalMomentA =
                    GetMinorPrincipalDistancefromLongLegEgdeToIntersectPoint() * mSection.t
                    * System.Math.Abs((GetDistMajorPrincipalAxisIntersectAreaMidPointToCentroid() - GetAngleSectionDistanceP()) * System.Math.Sin(mSection.AngleP));

			return minorPriStaticalMomentA;
		}

		private double GetMajorGeometricalStaticalMoment()
		{
			// The short leg's area b*t times its distance from the centroid, ybar - t/2.
			return (GetAngleCentroidY() - mSection.t / 2) * mSection.b * mSection.t;
		}

		private double GetMinorGeometricalStaticalMoment()
		{
			return (GetAngleCentroidX() - mSection.t / 2) * mSection.d * mSection.t;
		}

		public override double? PureShearStressLocA(double Vr, double Vt)
		{
			return mDesignCode.PureShearStressForAngle(
									GetMajorPrincipalStaticalMoment(),
									GetMinorPrincipalStaticalMoment(),
									GetMajorGeometricalStaticalMoment(),
									GetMinorGeometricalStaticalMoment(),
									mSection.IrrP,
									mSection.IttP,
									mSection.Irr,
									mSection.Itt,
									mSection.t,
									Vr,
									Vt,
									mSection.AngleP);
		}

		public override double? PureShearStressForTorsionLocA(double? PhiOneDash, double Vr, double Vt, double Ms)
		{
			// Torque about the shear centre; e.g. Vr=10, ey=0.75, Vt=4, ex=0.5, Ms=2 gives -7.5 +
			// 2 + 2 = -3.5.
			double a = -Vr * GetEccentricityDueToTorsiony() + Vt * GetEccentricityDueToTorsionx() + Ms;
			return mDesignCode.PureShearTorsionShapeAngle(a, mSection.t, GetSectionJ());
		}

		public override double? AxialBendingStress(double Mr, double Mt, double Ps)
		{
			// Passes the rectangle-based centroids computed above, not Rgc/Tgc.
			return mDesignCode.AxialBendingShapeAngle(mSection.Irr, mSection.Itt, mSection.Area, mSection.b, mSection.d, Mr, Mt, Ps, GetAngleCentroidX(), GetAngleCentroidY());
		}

		public override double? TotalShearStressA(double? PureShearA, double? WarpShearA, double? WarpShearB, double? PureTorsionShearLocA)
		{
            // Only the pure shear and torsional shear at A are combined.
            return mDesignCode.TotalShearStressShapeAngleHollowCircularLocA(PureShearA, PureTorsionShearLocA);
        }

		public override double? DesignShearStressCapacity()
		{
			return mDesignCode.DesignShearStressCapacity(GetMaterialFy());
		}

		/// <summary>
		/// Returns the same criteria instance on each call, so settings made through it reach all
		/// the checks above.
		/// </summary>
		public override ISingleAngleMemberDesignCriteria2005 SingleAngleMemberDesignCriteria
		{
			get
			{
				return mSingleAngleDesignCriteria;
			}
		}

		#endregion

		#endregion
	}



}
