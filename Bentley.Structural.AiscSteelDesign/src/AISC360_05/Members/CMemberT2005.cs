/*
 * Adapts a tee section to the AISC 360-05 member checks of its base class. Each override feeds the
 * tee's dimensions (bf, tf, d, tw) and properties (plastic moduli, Itt, J) into tee-specific
 * formulas of the injected design code, or returns null where a limit state has no value. Most
 * overrides branch on IsGeometricAxisRotated(): unrotated, x takes the plane-of-symmetry tee
 * formulas and y the minor-axis ones, and rotated swaps those roles. The compression, flexure and
 * seismic classifiers created here are each filled with the same two segments, a half flange bf/2
 * by tf and a stem d by tw. The shear-stress region builds statical moments from a centroid depth
 * measured from the flange's outer face.
 */
using Bentley.Structural.AiscSteelDesign.AISC360_05.DesignCode;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Member;
using Bentley.Structural.AiscSteelDesign.SectionClassifier;
using System;
using SteelSectionsLibrary;
using MathExtensions;

namespace Bentley.Structural.AiscSteelDesign.AISC360_05.Members
{
	internal class CMemberT2005 : CMember2005
	{
		/// <summary>
		/// Kept with its IDesignCode2005 type so the tee formulas can be called directly; the same
		/// object is also passed to the base constructor.
		/// </summary>
		private readonly IDesignCode2005 mDesignCode;

		/// <summary>
		/// Supplies the dimensions and the r/t-axis section properties used throughout; it is only
		/// read here.
		/// </summary>
		private readonly ISectionT mSection;

		/// <summary>
		/// Yielding moment about x. When the axis is rotated, x acts as the minor axis, so the
		/// minor-axis formula is used with the smaller of the two r-axis elastic moduli. Otherwise
		/// positive moment selects the stem-in-tension plastic moment and negative moment the
		/// stem-in-compression one, each built from Fy, ZrrP and the yield moment of the smaller
		/// modulus, and the result goes through the tee yielding limit.
		/// </summary>
		double MpPlasticBendingMomentx(bool PositiveMoment)
		{
			if (IsGeometricAxisRotated())
				return mDesignCode.NominalYieldingForIShapedMembersAndChannelsBentAboutMinorAxis(GetMaterialFy(), mSection.ZrrP, Math.Min(mSection.SrrPNeg, mSection.SrrPPos));

			double Mp = PositiveMoment ? mDesignCode.PlasticMomentForStemsInTension(GetMaterialFy(), mSection.ZrrP, MycMomentYieldingCompression(Math.Min(mSection.SrrPNeg, mSection.SrrPPos))) : mDesignCode.PlasticMomentForStemsInCompression(GetMaterialFy(), mSection.ZrrP, MycMomentYieldingCompression(Math.Min(mSection.SrrPNeg, mSection.SrrPPos)));
			return mDesignCode.NominalYieldingForTeesAndDoubleAnglesLoadedInThePlaneOfSymmetry(Mp);
		}

		/// <summary>
		/// Mirror of MpPlasticBendingMomentx on the t axis. The rotated case uses the tee formulas
		/// with the sign mapping reversed, so positive moment selects stem-in-compression. The
		/// unrotated case uses the minor-axis formula with the smaller t-axis modulus.
		/// </summary>
		double MpPlasticBendingMomenty(bool PositiveMoment)
		{
			if (IsGeometricAxisRotated())
			{
				double Mp = PositiveMoment ? mDesignCode.PlasticMomentForStemsInCompression(GetMaterialFy(), mSection.ZttP, MycMomentYieldingCompression(Math.Min(mSection.SttPNeg, mSection.SttPPos))) : mDesignCode.PlasticMomentForStemsInTension(GetMaterialFy(), mSection.ZttP, MycMomentYieldingCompression(Math.Min(mSection.SttPNeg, mSection.SttPPos)));
				return mDesignCode.NominalYieldingForTeesAndDoubleAnglesLoadedInThePlaneOfSymmetry(Mp);
			}

			return mDesignCode.NominalYieldingForIShapedMembersAndChannelsBentAboutMinorAxis(GetMaterialFy(), mSection.ZttP, Math.Min(mSection.SttPNeg, mSection.SttPPos));
		}
		/// <summary>
		/// PositiveMoment is not used, so both moment senses get the same classifier. The 'as' cast
		/// hands over null if the design code does not implement IDesignCodeClassification.
		/// </summary>
		protected override CFlexureSectionClassifier CreateFlexureClassifier(bool PositiveMoment)
		{
			return new CFlexureSectionClassifier(mDesignCode as IDesignCodeClassification, EShape.Tee, GetMaterialE(), GetMaterialFy(), true, GetResultCalculator());
		}
		/// <summary>
		/// Keeps typed references to the design code and section in addition to passing them to the
		/// base constructor.
		/// </summary>
		public CMemberT2005(IDesignCode2005 DesignCode, ISectionT Section, CMaterial Material, double Length) : base(DesignCode, Section, Material, Length)
		{
			mDesignCode = DesignCode;
			mSection = Section;
		}
		protected override CCompressionSectionClassifier CreateCompressionClassifier()
		{
			return new CCompressionSectionClassifier(mDesignCode as IDesignCodeClassification, EShape.Tee, mSection.Area, GetMaterialE(), GetMaterialFy(), GetResultCalculator());
		}
		/// <summary>
		/// Registers the half flange bf/2 by tf and the full depth d by tw as the stem; the leading
		/// 2 and 1 are passed to AddCompressionSegment as given.
		/// </summary>
		public override void AssignCompressionClassificationSectionInformation(CCompressionSectionClassifier SectionClassifier)
		{
			SectionClassifier.AddCompressionSegment(2, ESegmentType.Flange_Tee, mSection.bf / 2, mSection.tf); //flange
			SectionClassifier.AddCompressionSegment(1, ESegmentType.Stem_Tee, mSection.d, mSection.tw); //web
		}
		/// <summary>
		/// The worse width-to-thickness ratio of the two elements. Example: bf = 8, tf = 0.5, d =
		/// 6, tw = 0.4 gives 8/2/0.5 = 8 and 6/0.4 = 15, so 15 is returned.
		/// </summary>
		public override double UnstiffenedElementSlenderness()
		{
			double b_tf = mSection.bf / 2 / mSection.tf;
			double d_tw = mSection.d / mSection.tw;
			return Math.Max(b_tf, d_tw);
		}
		/// <summary>
		/// Only a slender compression classification produces a value, with 0 passed as the fifth
		/// argument; every other class returns null.
		/// </summary>
		public override double? TorsionalElasticBucklingStress()
		{
			if (GetCompressionClassification().SlendernessClassification == ECompressionSlendernessClassification.ClassSlender)
				return mDesignCode.TorsionalElasticBucklingStress(GetMaterialE(), GetMaterialG(), GetSectionArea(), GetSectionJ(), 0, GetSquarePolarRadiousOfGiration(), Kz(), UnbracedLengthz());
			else return null;
		}

		/// <summary>
		/// Slender sections reuse the base calculation, with Fcrx and Fcry swapped when the axis is
		/// rotated. This puts the stress about the axis playing the tee's symmetry role in the Fcry
		/// slot. Non-slender sections use the tee/double-angle formula with that same stress, Fcrz
		/// and H, and Fe and Q are not used.
		/// </summary>
		public override double TorsionalOrFlexuralTorsionalCriticalStress(double Fe, double Q, double Fcry, double Fcrx, double Fcrz, double H)
		{
			if (GetCompressionClassification().SlendernessClassification == ECompressionSlendernessClassification.ClassSlender)
			{
				if (IsGeometricAxisRotated())
					return base.TorsionalOrFlexuralTorsionalCriticalStress(Fe, Q, Fcrx, Fcry, Fcrz, H);
				else
					return base.TorsionalOrFlexuralTorsionalCriticalStress(Fe, Q, Fcry, Fcrx, Fcrz, H);
			}
			else
			{
				if (IsGeometricAxisRotated())
					return mDesignCode.FlexuralBucklingCriticalStressForDoubleAnglesAndTeeMembers(Fcrx, Fcrz, H);
				else return mDesignCode.FlexuralBucklingCriticalStressForDoubleAnglesAndTeeMembers(Fcry, Fcrz, H);
			}
		}

		/// <summary>
		/// Same axis choice as above: Fex when rotated and Fey otherwise is combined with Fez and H
		/// in the singly symmetric formula.
		/// </summary>
		public override double TorsionalOrFlexuralTorsionalBucklingStress(double Fex, double Fey, double Fez, double H)
		{

			if (IsGeometricAxisRotated())
				return mDesignCode.FlexuralTorsionalElasticBucklingStressForSinglySymmetricMembers(Fex, Fez, H);
			else
				return mDesignCode.FlexuralTorsionalElasticBucklingStressForSinglySymmetricMembers(Fey, Fez, H);
		}

		/// <summary>
		/// A non-slender classification gives Qs = 1. Otherwise the flange is assessed with case A
		/// and the stem with case D, and the smaller of the two factors is returned.
		/// </summary>
		public override double UnstiffenedElememtReductionFactor(ECompressionSlendernessClassification UnstiffenedSegmentClassification)
		{
			if (UnstiffenedSegmentClassification == ECompressionSlendernessClassification.ClassNonSlender)
				return 1;
			double b_tf = mSection.bf / 2 / mSection.tf;
			double d_tw = mSection.d / mSection.tw;
			double Qs_flange = mDesignCode.QsReductionFactorCaseA(GetMaterialFy(), GetMaterialE(), b_tf);
			double Qs_web = mDesignCode.QsReductionFactorCaseD(GetMaterialFy(), GetMaterialE(), d_tw);
			return Math.Min(Qs_flange, Qs_web);
		}

		/// <summary>
		/// Tees are singly symmetric, so this is always false.
		/// </summary>
		public override bool IsDoublySymmetric()
		{
			return false;
		}

		/// <summary>
		/// Negative moment gives 0. For positive moment it is the flange's inertia tf*bf^3/12; for
		/// example, bf = 8 and tf = 0.5 give 0.5*512/12 ≈ 21.33.
		/// </summary>
		public override double CompressionFlangeInertia(bool PositiveMoment)
		{
			if (!PositiveMoment)
				return 0;
			return mSection.tf * Math.Pow(mSection.bf, 3) / 12;
		}
		/// <summary>
		/// When rotated, y bending uses the t-axis plastic moduli. A moment above zero, as judged
		/// by MathEx.IsGreaterThan, divides by the negative-side modulus, while zero or a negative
		/// moment divides by the positive-side modulus. Math.Abs makes the result a magnitude.
		/// </summary>
		public override double FlexureStressy(double Momenty)
		{
			if (IsGeometricAxisRotated())
			{
				if (MathEx.IsGreaterThan(Momenty, MathEx.ZERO))
					return Math.Abs(Momenty / GetSectionZttPNeg());
				return Math.Abs(Momenty / GetSectionZttPPos());
			}
			return base.FlexureStressy(Momenty);
		}
		/// <summary>
		/// Uses the same modulus selection as FlexureStressy, keyed on the demand moment's sign but
		/// applied to the capacity Mcy, so demand and capacity stresses share a modulus.
		/// </summary>
		public override double FlexureCapacityStressy(double Momenty, double Mcy)
		{
			if (IsGeometricAxisRotated())
			{
				if (MathEx.IsGreaterThan(Momenty, MathEx.ZERO))
					return Math.Abs(Mcy / GetSectionZttPNeg());
				return Math.Abs(Mcy / GetSectionZttPPos());
			}
			return base.FlexureCapacityStressy(Momenty, Mcy);
		}
		/// <summary>
		/// Same two segments as for compression; PositiveMoment is not used, so both senses
		/// classify the same geometry.
		/// </summary>
		public override void AssignFlexureClassificationInformation(CFlexureSectionClassifier SectionClassifier, bool PositiveMoment)
		{
			SectionClassifier.AddFlexureSegment(ESegmentType.Flange_Tee, mSection.bf / 2, mSection.tf); //flange
			SectionClassifier.AddFlexureSegment(ESegmentType.Stem_Tee, mSection.d, mSection.tw); //web
		}
		/// <summary>
		/// Both axes ignore My and return the yielding limit from the plastic-moment helpers above.
		/// </summary>
		public override double? MnYieldingx(bool PositiveMoment, double? My)
		{
			return MpPlasticBendingMomentx(PositiveMoment);
		}

		public override double? MnYieldingy(bool PositiveMoment, double? My)
		{
			return MpPlasticBendingMomenty(PositiveMoment);
		}

		/// <summary>
		/// Applies only to the unrotated tee about x. A noncompact flange uses Fy, E, bf and tf,
		/// and a slender flange uses E, bf and tf. Any other classification, or a rotated axis,
		/// gives null.
		/// </summary>
		public override double? FLBFcrCriticalStressx(bool PositiveMoment, double? Kc)
		{
			if (IsGeometricAxisRotated())
				return null;
			switch (GetFlangeSlendernessClassification(PositiveMoment))
			{
				case EFlexureSlendernessClassification.ClassNonCompact:
					return mDesignCode.FLBCriticalStressForTeesLoadedInThePlaneOfSymmetryWithNonCompactSections(GetMaterialFy(), GetMaterialE(), mSection.bf, mSection.tf);
				case EFlexureSlendernessClassification.ClassSlender:
					return mDesignCode.FLBCriticalStressForTeesLoadedInThePlaneOfSymmetryWithSlenderSections(GetMaterialE(), mSection.bf, mSection.tf);
				default:
					return null;
			}
		}

		/// <summary>
		/// Uses the same formulas as FLBFcrCriticalStressx but only when the axis is rotated, so at
		/// most one of the two axes returns a value.
		/// </summary>
		public override double? FLBFcrCriticalStressy(bool PositiveMoment)
		{

			if (IsGeometricAxisRotated())
			{
				switch (GetFlangeSlendernessClassification(PositiveMoment))
				{
					case EFlexureSlendernessClassification.ClassNonCompact:
						return mDesignCode.FLBCriticalStressForTeesLoadedInThePlaneOfSymmetryWithNonCompactSections(GetMaterialFy(), GetMaterialE(), mSection.bf, mSection.tf);
					case EFlexureSlendernessClassification.ClassSlender:
						return mDesignCode.FLBCriticalStressForTeesLoadedInThePlaneOfSymmetryWithSlenderSections(GetMaterialE(), mSection.bf, mSection.tf);
					default:
						return null;
				}
			}
			return null;
		}
		/// <summary>
		/// The LTB factor B is taken as is for positive moment and negated for negative moment. The
		/// y version reverses this sign mapping and only applies when the axis is rotated.
		/// </summary>
		public override double? BLateralTorsionalBucklingTeesDoubleAngleFactorx(bool PositiveMoment)
		{
			if (IsGeometricAxisRotated())
				return null;
			return (PositiveMoment ? 1.0 : -1.0) * mDesignCode.FactorForLTBInTeesAndDoubleAngles(mSection.Itt, mSection.J, mSection.d, Lb(PositiveMoment));
		}
		public override double? BLateralTorsionalBucklingTeesDoubleAngleFactory(bool PositiveMoment)
		{
			if (IsGeometricAxisRotated())
				return (PositiveMoment ? -1.0 : 1.0) * mDesignCode.FactorForLTBInTeesAndDoubleAngles(mSection.Itt, mSection.J, mSection.d, Lb(PositiveMoment));
			else
				return null;
		}
		/// <summary>
		/// B must be non-null here because B.Value throws InvalidOperationException otherwise. The
		/// other limit-state parameters are not used.
		/// </summary>
		public override double? LateralTorsionalBucklingx(bool PositiveMoment, double? Cb, double? Lp, double? Lr, double? Fcr, double? Rpc, double? Rpg, double? B, double? FL, double? Me, double? My)
		{
			if (IsGeometricAxisRotated())
				return null;
			return mDesignCode.NominalLTBForTeesAndDoubleAnglesLoadedInThePlaneOfSymmetry(GetMaterialE(), GetMaterialG(), mSection.Itt, mSection.J, Lb(PositiveMoment), B.Value);
		}
		public override double? LateralTorsionalBucklingy(bool PositiveMoment, double? B)
		{
			if (IsGeometricAxisRotated())
				return mDesignCode.NominalLTBForTeesAndDoubleAnglesLoadedInThePlaneOfSymmetry(GetMaterialE(), GetMaterialG(), mSection.Itt, mSection.J, Lb(PositiveMoment), B.Value);
			else
				return null;
		}

		/// <summary>
		/// Rotated: x acts as the minor axis, so the I-shape minor-axis FLB formulas are used. The
		/// noncompact case is built from Mp, Fy, SrrPNeg and the flange lambda, lambdap and
		/// lambdar; the slender case needs Fcr and returns null without it. Unrotated: the tee
		/// formula combines Fcr with the compression-side modulus, and a null Fcr gives null.
		/// </summary>
		public override double? FlangeLocalBucklingx(bool PositiveMoment, double? Fcr, double? Kc, double? Rpc, double? Rpg, double? FL, double? Myielding)
		{
			if (IsGeometricAxisRotated())
			{
				switch (GetFlangeSlendernessClassification(PositiveMoment))
				{
					case EFlexureSlendernessClassification.ClassNonCompact:
						return mDesignCode.NominalFLBForIShapedMembersAndChannelsBentAboutMinorAxisWithNonCompactFlanges(MpPlasticBendingMomentx(PositiveMoment), GetMaterialFy(), mSection.SrrPNeg, GetFlangeSlendernessLambda(PositiveMoment), GetFlangeSlendernessLambdap(PositiveMoment), GetFlangeSlendernessLambdar(PositiveMoment));
					case EFlexureSlendernessClassification.ClassSlender:
						if (Fcr != null)
							return mDesignCode.NominalFLBForIShapedMembersAndChannelsBentAboutMinorAxisWithSlenderFlanges(Fcr.Value, mSection.SrrPNeg);
						return null;
					default:
						return null;
				}
			}
			else
			{
				if (Fcr == null)
					return null;
				return mDesignCode.NominalFLBForTeesLoadedInThePlaneOfSymmetry(Fcr.Value, CompressionSectionModulusx(PositiveMoment));
			}
		}
		/// <summary>
		/// Mirror of FlangeLocalBucklingx with the rotation test reversed; the minor-axis case uses
		/// SttNeg and MpPlasticBendingMomenty.
		/// </summary>
		public override double? FlangeLocalBucklingy(bool PositiveMoment, double? Fcr, double? Myielding)
		{

			if (IsGeometricAxisRotated())
			{
				if (Fcr == null)
					return null;
				return mDesignCode.NominalFLBForTeesLoadedInThePlaneOfSymmetry(Fcr.Value, CompressionSectionModulusy(PositiveMoment));
			}
			else
			{
				switch (GetFlangeSlendernessClassification(PositiveMoment))
				{
					case EFlexureSlendernessClassification.ClassNonCompact:
						return mDesignCode.NominalFLBForIShapedMembersAndChannelsBentAboutMinorAxisWithNonCompactFlanges(MpPlasticBendingMomenty(PositiveMoment), GetMaterialFy(), mSection.SttNeg, GetFlangeSlendernessLambda(PositiveMoment), GetFlangeSlendernessLambdap(PositiveMoment), GetFlangeSlendernessLambdar(PositiveMoment));
					case EFlexureSlendernessClassification.ClassSlender:
						if (Fcr != null)
							return mDesignCode.NominalFLBForIShapedMembersAndChannelsBentAboutMinorAxisWithSlenderFlanges(Fcr.Value, mSection.SttNeg);
						return null;
					default:
						return null;
				}
			}
		}
		/// <summary>
		/// Stem local buckling applies only to negative moment, and positive moment returns null.
		/// Fcr is not used.
		/// </summary>
		public override double? LocalBuckling(bool PositiveMoment, double? Fcr)
		{
			if (PositiveMoment)
				return null;
			return mDesignCode.LocalBucklingForTeeShapedMembers(GetMaterialE(), mSection.J, GetMaterialG(), mSection.d);
		}
		/// <summary>
		/// Shear areas swap with rotation: y uses Awt unrotated and Awr rotated, and ShearAreax
		/// does the reverse.
		/// </summary>
		public override double ShearAreay()
		{
			if (IsGeometricAxisRotated())
				return GetSectionAwr();
			return GetSectionAwt();
		}
		public override double ShearAreax()
		{
			if (IsGeometricAxisRotated())
				return GetSectionAwt();
			return GetSectionAwr();
		}
		/// <summary>
		/// The stem ratio (clear depth over tw) and the flange ratio (bf/2 over tf) trade axes when
		/// the geometry is rotated; WebSlendernessx is the mirror.
		/// </summary>
		public override double? WebSlendernessy()
		{
			if (IsGeometricAxisRotated())
				return mDesignCode.WebSlendernessRatio(mSection.bf / 2, mSection.tf);
			return mDesignCode.WebSlendernessRatio(GetClearDepth(), mSection.tw);
		}
		public override double? WebSlendernessx()
		{
			if (IsGeometricAxisRotated())
				return mDesignCode.WebSlendernessRatio(GetClearDepth(), mSection.tw);
			return mDesignCode.WebSlendernessRatio(mSection.bf / 2, mSection.tf);
		}
		/// <summary>
		/// Kvx uses the tee web buckling coefficient only when rotated, and otherwise defers to the
		/// base. Kvy uses the coefficient when unrotated and returns base.Kvx() when rotated,
		/// leaving WebSlendernessy unused.
		/// </summary>
		public override double? Kvx()
		{
			if (IsGeometricAxisRotated())
				return mDesignCode.WebBucklingCoefficientTeeShapes();
			return base.Kvx();
		}
		public override double? Kvy(double WebSlendernessy)
		{
			if (IsGeometricAxisRotated())
				return base.Kvx();
			return mDesignCode.WebBucklingCoefficientTeeShapes();
		}
		/// <summary>
		/// The seismic classifier receives the design code's nested AISC 341-05 object, the member
		/// type, Pu and the gross area.
		/// </summary>
		public override CSeismicSectionClassifierAISC341_05 CreateSeismicClassifierAISC341_05(double Pu, bool IsCombinedFlexureAndAxial)
		{
			return new CSeismicSectionClassifierAISC341_05(mDesignCode.DesignCodeAISC341_05, EShape.Tee, MemberType, GetMaterialE(), GetMaterialFy(), Pu, mSection.Area, IsCombinedFlexureAndAxial);
		}

		public override void AssignSeismicClassificationSectionInformationAISC341_05(CSeismicSectionClassifierAISC341_05 SeismicSectionClassifier, EElementUnderCompression ElementUnderCompression)
		{
			SeismicSectionClassifier.AddSectionSegment(ESegmentType.Flange_Tee, mSection.bf / 2, mSection.tf);
			SeismicSectionClassifier.AddSectionSegment(ESegmentType.Stem_Tee, mSection.d, mSection.tw);
		}

		#region "SHEAR STRESS"
		/// <summary>
		/// Centroid depth from the flange's outer face: flange area bf*tf at tf/2 plus stem area (d
		/// - tf)*tw at (d + tf)/2, over Area. Example: bf = 8, tf = 0.5, d = 6, tw = 0.4 and Area =
		/// 6.2 give (1 + 7.15)/6.2 ≈ 1.31.
		/// </summary>
		private double GetTeeCentroidY()
		{
			return (mSection.bf * Math.Pow(mSection.tf, 2) / 2 + (mSection.d - mSection.tf) * mSection.tw * (mSection.d + mSection.tf) / 2) / mSection.Area;
		}

		/// <summary>
		/// First moment of the whole flange about the centroid, with lever arm equal to the
		/// centroid depth minus tf/2; with the example above, 4*(1.31 - 0.25) ≈ 4.25.
		/// </summary>
		private double GetMajorFlangeStaticalMomentShapeTee()
		{
			return mSection.bf * mSection.tf * (GetTeeCentroidY() - mSection.tf / 2);
		}

		/// <summary>
		/// First moment of one flange outstand about the stem centreline: width (bf - tw)/2 times
		/// tf, with its centroid tw/2 + (bf - tw)/4 out.
		/// </summary>
		private double GetMinorFlangeStaticalMomentShapeTee()
		{
			return (mSection.bf - mSection.tw) / 2 * mSection.tf * ((mSection.tw / 2) + (mSection.bf - mSection.tw) / 4);
		}

		/// <summary>
		/// First moment about the centroid of the part above it: the flange outstands (bf - tw)*tf
		/// at centroid depth minus tf/2, plus a stem strip tw wide and as deep as the centroid,
		/// acting at half that depth.
		/// </summary>
		private double GetMajorWebStaticalMomentShapeTee()
		{
			return (mSection.bf - mSection.tw) * mSection.tf * (GetTeeCentroidY() - mSection.tf / 2) + GetTeeCentroidY() * mSection.tw * GetTeeCentroidY() / 2;
		}

		/// <summary>
		/// First moment about the stem centreline of one half of the section: the half flange at
		/// bf/4 plus the half stem below the flange at tw/4.
		/// </summary>
		private double GetMinorWebStaticalMomentShapeTee()
		{
			return mSection.bf / 2 * mSection.tf * (mSection.bf / 4) + (mSection.d - mSection.tf) * (mSection.tw / 2) * (mSection.tw / 4);
		}

		/// <summary>
		/// Locations A, B and C each pair a major-axis with a minor-axis statical moment and pass
		/// them with IrrP, IttP and two dimensions to the same PureShearStressTypeA formula.
		/// </summary>
		public override double? PureShearStressLocA(double Vr, double Vt)
		{
			return mDesignCode.PureShearStressTypeA(GetMajorFlangeStaticalMomentShapeTee(), GetMinorWebStaticalMomentShapeTee(), mSection.IrrP, mSection.IttP, mSection.bf, mSection.d, Vr, Vt);
		}

		public override double? PureShearStressLocB(double Vr, double Vt)
		{
			return mDesignCode.PureShearStressTypeA(GetMajorFlangeStaticalMomentShapeTee(), GetMinorFlangeStaticalMomentShapeTee(), mSection.IrrP, mSection.IttP, mSection.tw, mSection.tf, Vr, Vt);
		}

		public override double? PureShearStressLocC(double Vr, double Vt)
		{
			return mDesignCode.PureShearStressTypeA(GetMajorWebStaticalMomentShapeTee(), GetMinorWebStaticalMomentShapeTee(), mSection.IrrP, mSection.IttP, mSection.tw, mSection.d, Vr, Vt);
		}

		/// <summary>
		/// Torsional pure shear at A uses the flange thickness and at B the stem thickness; the
		/// shears and Ms are not used.
		/// </summary>
		public override double? PureShearStressForTorsionLocA(double? PhiOneDash, double Vr, double Vt, double Ms)
		{
			return mDesignCode.PureShearTorsionShapeIandChannelandTee(PhiOneDash, mSection.tf, GetMaterialG());
		}

		public override double? PureShearStressForTorsionLocB(double? PhiOneDash, double Vr, double Vt, double Ms)
		{
			return mDesignCode.PureShearTorsionShapeIandChannelandTee(PhiOneDash, mSection.tw, GetMaterialG());
		}

		public override double? AxialBendingStress(double Mr, double Mt, double Ps)
		{
			return mDesignCode.AxialBendingShapeTee(mSection.IrrP, mSection.Itt, mSection.d, mSection.bf, mSection.Area, Mr, Mt, Ps, GetTeeCentroidY());
		}

		/// <summary>
		/// Only some terms are combined: A uses pure and warping shear A, B adds the location A
		/// torsional shear to pure and warping shear, and C adds the location B torsional shear to
		/// pure shear. The other parameters are ignored.
		/// </summary>
		public override double? TotalShearStressA(double? PureShearA, double? WarpShearA, double? WarpShearB, double? PureTorsionShearLocA)
		{
			return mDesignCode.TotalShearStressShapeITeeHollowRectLocA(PureShearA, WarpShearA);
		}

		public override double? TotalShearStressB(double? PureShearB, double? WarpShearA, double? WarpShearB, double? PureTorsionShearLocA)
		{
			return mDesignCode.TotalShearStressShapeITeeHollowRectLocB(PureShearB, WarpShearA, PureTorsionShearLocA);
		}

		public override double? TotalShearStressC(double? PureShearC, double? PureTorsionShearLocB, double? WarpShearB, double? WarpShearC)
		{
			return mDesignCode.TotalShearStressShapeITeeHollowRectLocC(PureShearC, PureTorsionShearLocB);
		}

		/// <summary>
		/// The total normal stress is the direct axial-bending stress alone; WarpNormalA is not
		/// used.
		/// </summary>
		public override double? TotalNormalStressA(double? DirectAxialBendingStress, double? WarpNormalA)
		{
			return mDesignCode.TotalNormalStressShapeTeeAngleHollowCirAndRect(DirectAxialBendingStress);
		}
		#endregion

		public override double? DesignShearStressCapacity()
		{
			return mDesignCode.DesignShearStressCapacity(GetMaterialFy());
		}

		public override double? DesignNormalStressCapacity()
		{
			return mDesignCode.DesignNormalStressCapacity(GetMaterialFy());
		}

		/// <summary>
		/// Computed from E, Cw, G and J. Each of the theta methods below recomputes it on every
		/// call.
		/// </summary>
		public override double? TorsionalStiffness()
		{
			return mDesignCode.TorsionalStiffness(GetMaterialE(), GetSectionCw(), GetMaterialG(), GetSectionJ());
		}

		/// <summary>
		/// Each theta derivative selects a case number from the two boundary conditions and the
		/// torque type, then evaluates it at the station along Length using G and J.
		/// </summary>
		public override double? ThetaOneDash(double? DesignStationLocation, Torque torque)
		{
			return mDesignCode.ThetaOneDash(DesignStationLocation, torque, TorsionalStiffness(), Length, mDesignCode.CaseNumberTableC4(StartBoundaryCondtion, EndBoundaryCondtion, torque.typeOfTorque), StartBoundaryCondtion, EndBoundaryCondtion, GetMaterialG(), GetSectionJ());
		}

		public override double? ThetaTwoDash(double? DesignStationLocation, Torque torque)
		{
			return mDesignCode.ThetaTwoDash(DesignStationLocation, torque, TorsionalStiffness(), Length, mDesignCode.CaseNumberTableC4(StartBoundaryCondtion, EndBoundaryCondtion, torque.typeOfTorque), StartBoundaryCondtion, EndBoundaryCondtion, GetMaterialG(), GetSectionJ());
		}

		public override double? ThetaThreeDash(double? DesignStationLocation, Torque torque)
		{
			return mDesignCode.ThetaThreeDash(DesignStationLocation, torque, TorsionalStiffness(), Length, mDesignCode.CaseNumberTableC4(StartBoundaryCondtion, EndBoundaryCondtion, torque.typeOfTorque), StartBoundaryCondtion, EndBoundaryCondtion, GetMaterialG(), GetSectionJ());
		}
	}
}
