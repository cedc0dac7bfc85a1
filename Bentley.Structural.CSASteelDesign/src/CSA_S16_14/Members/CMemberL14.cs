/*
 * Computes CSA S16-14 design quantities for a single-angle member with legs d and b and one
 * thickness t. Effective section moduli come from a new custom LU section whose legs are cut to
 * their effective widths. A per-member single-angle criteria object, exposed through
 * SingleAngleMemberDesignCriteria, records whether the short leg is connected, whether the truss
 * is planar and whether eccentricity counts. Those flags decide whether the simplified
 * effective-slenderness procedure applies. That decision then controls the slenderness overrides
 * and FlexuralTorsionalBucklingApply.
 */
namespace Bentley.Structural.CSASteelDesign.CSA_S16_14.Members
{
	/// <summary>
	///  Member with angle section
	/// </summary>
	internal class CMemberL14 : Member.CMember14
	{
		#region Members

		readonly DesignCode.IDesignCode14 mDesignCode;

		readonly SteelSectionsLibrary.ISectionL mSection;
		/// <summary>
		/// Used only by MaximumWidthToThicknessRatioLimit2.
		/// </summary>
		SeismicDesignCode.ISeismicDesignCode14 mSeismicDesignCode;

		/// <summary>
		/// Each member creates its own criteria object. The field and the
		/// SingleAngleMemberDesignCriteria property return the same instance, so private helpers
		/// may read either one.
		/// </summary>
		readonly Member.ISingleAngleMemberDesignCriteria14 mSingleAngleMemberDesignCriteria = new Member.CSingleAngleMemberDesignCriteria();

		#endregion

		#region Members functions

		/// <summary>
		/// Builds and measures a new section on every call, so each EffectiveSection* override does
		/// this work again. Each leg is capped at its effective width, and t is kept.
		/// </summary>
		SteelSectionsLibrary.ISectionCustom GetEffectiveSection()
		{
			SteelSectionsLibrary.ISectionCustom EffSection = SteelSectionsLibrary.CustomSections.CreateLU("Effective Section", GetEffectiveWidth(mSection.d), GetEffectiveWidth(mSection.b), mSection.t);
			EffSection.CalculateBasicProperties();
			return EffSection;
		}

		/// <summary>
		/// A leg wider than the code's effective width is reduced to it, and a narrower leg stays
		/// as it is. For example, with an effective width of 120, d = 150 becomes 120 and b = 100
		/// stays 100.
		/// </summary>
		private double GetEffectiveWidth(double Width)
		{
			return System.Math.Min(Width, mDesignCode.EffectiveWidthForFlangeSupportedAlongOneEdge(mSection.t, GetMaterialFy()));
		}		

		/// <summary>
		/// Returns 0 when the long leg is connected, and in that case the truss type is not
		/// consulted.
		/// </summary>
		private double GetShortLegFactor()
		{
			if (mSingleAngleMemberDesignCriteria.IsShortLegConnected)
				if (SingleAngleMemberDesignCriteria.IsPlanarTruss)
					return mDesignCode.ShortLegFactorForPlanarTrusses(mSection.d, mSection.b);
				else
					return mDesignCode.ShortLegFactorForSpaceTrusses(mSection.d, mSection.b);
			else
				return 0;
		}

		/// <summary>
		/// The connected leg chooses the length: Lr for the short leg, Lt otherwise. This is true
		/// for both axes. The length must have a value, and RttP is always the radius used.
		/// </summary>
		private double GetMinimumSlendernessRatioLimit()
		{
			double LFactored = 0;
			if (SingleAngleMemberDesignCriteria.IsShortLegConnected)
				LFactored = Lr.Value;
			else
				LFactored = Lt.Value;
			if (SingleAngleMemberDesignCriteria.IsPlanarTruss)
				return mDesignCode.MinimumEffectiveSlendernessRatioForPlanarTrusses(LFactored, GetSectionRttP());
			else
				return mDesignCode.MinimumEffectiveSlendernessRatioForSpaceTrusses(LFactored, GetSectionRttP());
		}

		/// <summary>
		/// Requires Kr or Kt, whichever matches the connected leg, to have a value. This check runs
		/// the full modified-slenderness calculation.
		/// </summary>
		private bool GetSimplifiedProcedureApply()
		{
			double Slendernessr = 0;
			if (SingleAngleMemberDesignCriteria.IsShortLegConnected)
				Slendernessr = GetModifiedEffectiveSlendernessx(Kr.Value);
			else
				Slendernessr = GetModifiedEffectiveSlendernesst(Kt.Value);
			// The simplified procedure to calculate the effective slenderness ratio is permitted
			// when eccentricity is not considered, D / b < 1.7 and the modified slenderness does not exceed 200.
			return !SingleAngleMemberDesignCriteria.ConsiderEccentricity && mSection.d / mSection.b < 1.7 && MathExtensions.MathEx.IsLessOrEqualThan(Slendernessr, 200);
		}

		/// <summary>
		/// The planar or space truss formula gets K, the r-axis radius Rrr, Lr, the short-leg
		/// factor and the minimum slenderness limit. The t-axis version below uses Rtt and Lt.
		/// </summary>
		private double GetModifiedEffectiveSlendernessx(double Kr)
		{		
			if(SingleAngleMemberDesignCriteria.IsPlanarTruss)
				return mDesignCode.EffectiveSlendernessRatioForAnglesMembersOfPlanarTrusses(Kr, GetSectionRrr(), Lr.Value, GetShortLegFactor(), GetMinimumSlendernessRatioLimit());
			else
				return mDesignCode.EffectiveSlendernessRatioForAnglesMembersOfSpaceTrusses(Kr, GetSectionRrr(), Lr.Value, GetShortLegFactor(), GetMinimumSlendernessRatioLimit());
		}

		private double GetModifiedEffectiveSlendernesst(double Kt)
		{			
			if(SingleAngleMemberDesignCriteria.IsPlanarTruss)
				return mDesignCode.EffectiveSlendernessRatioForAnglesMembersOfPlanarTrusses(Kt, GetSectionRtt(), Lt.Value, GetShortLegFactor(), GetMinimumSlendernessRatioLimit());
			else
				return mDesignCode.EffectiveSlendernessRatioForAnglesMembersOfSpaceTrusses(Kt, GetSectionRtt(), Lt.Value, GetShortLegFactor(), GetMinimumSlendernessRatioLimit());
		}

		#endregion
		#region CMember Members

		/// <summary>
		/// For compression classification, both legs are classed as angle legs.
		/// </summary>
		protected override void AddSegmentsToCompressionClassification(SectionClassifier.CSectionClassifier SectionClassifier)
		{
			SectionClassifier.AddElement(mSection.b, mSection.t, GetMaterialFy(), DesignCode.EElementType.LegsOfAngle);
			SectionClassifier.AddElement(mSection.d, mSection.t, GetMaterialFy(), DesignCode.EElementType.LegsOfAngle);			
		}

		/// <summary>
		/// For bending classification, both legs are classed as outstands about an unsymmetric
		/// axis, whatever ElementInCompression is.
		/// </summary>
		protected override void AddSegmentsToBendingClassification(SectionClassifier.CSectionClassifier SectionClassifier, EElementInCompression ElementInCompression)
		{
			SectionClassifier.AddElement(mSection.b, mSection.t, GetMaterialFy(), DesignCode.EElementType.SupportedAlongOneEdgeUnsymmetricAxis);
			SectionClassifier.AddElement(mSection.d, mSection.t, GetMaterialFy(), DesignCode.EElementType.SupportedAlongOneEdgeUnsymmetricAxis);
		}

		/// <summary>
		/// With continuous lateral-torsional restraint, the plain modulus is used. Otherwise the
		/// P-suffixed modulus of the effective section is used. The next three overrides follow the
		/// same rule.
		/// </summary>
		protected override double EffectiveSectionSrrPos()
		{
			if (ContinuousLateralTorsionalRestraint)
				return GetEffectiveSection().SrrPos;
			else
				return GetEffectiveSection().SrrPPos;
		}

		protected override double EffectiveSectionSrrNeg()
		{
			if (ContinuousLateralTorsionalRestraint)
				return GetEffectiveSection().SrrNeg;
			else
				return GetEffectiveSection().SrrPNeg;
		}

		protected override double EffectiveSectionSttPos()
		{
			if (ContinuousLateralTorsionalRestraint)
				return GetEffectiveSection().SttPos;
			else
				return GetEffectiveSection().SttPPos;
		}

		protected override double EffectiveSectionSttNeg()
		{
			if (ContinuousLateralTorsionalRestraint)
				return GetEffectiveSection().SttNeg;
			else
				return GetEffectiveSection().SttPNeg;
		}

		#endregion

		#region Section Properties Members

		/// <summary>
		/// The t-axis shear uses leg d, and the r-axis shear uses leg b, each with thickness t.
		/// </summary>
		protected override System.Nullable<double> GetShearSectionDepthToThicknessRatiot()
		{			
			return mSection.d / mSection.t;
		}

		
		protected override double GetShearAreat()
		{
			return mSection.d * mSection.t;
		}

		protected override System.Nullable<double> GetShearSectionDepthToThicknessRatior()
		{			
			return mSection.b / mSection.t;
		}

		protected override double GetShearArear()
		{
			return mSection.b * mSection.t;
		}
		#endregion

		#region IMember Members

		public CMemberL14
			(DesignCode.IDesignCode14 DesignCode,
			SeismicDesignCode.ISeismicDesignCode14 SeismicDesignCode,
			SteelSectionsLibrary.ISectionL Section,
			CMaterial Material,
			double Length)
			: base(DesignCode, SeismicDesignCode, Section, Material, Length)
		{
			mDesignCode = DesignCode;
			mSection = Section;
			mSeismicDesignCode = SeismicDesignCode;
		}

		

		/// <summary>
		/// Passes the unbraced length for the compressed element, E, IttP, RttP, t and Betax to the
		/// single-angle Mu formula.
		/// </summary>
		public override double MuSinglySymmetricSections(EElementInCompression ElementInCompression, double Omega3, double Betax)
		{
			return mDesignCode.MuForSingleAngles(Omega3, Lb(ElementInCompression), GetMaterialE(), mSection.IttP, mSection.RttP, mSection.t, Betax);
		}

		/// <summary>
		/// The result depends only on Mu, Mp and My. My must have a value.
		/// </summary>
		public override double MrSinglySymmetricSections(EElementInCompression ElementInCompression, double Mp, double Mu, double Myr, double? Lu, double? Lyr, double? My)
		{
			return mDesignCode.MrForSingleAngles(Mu, Mp, My.Value);
		}

		/// <summary>
		/// Equal legs, compared with MathEx.IsEqual, give 0. Otherwise Betaw from JttP is negated
		/// for WholeSection and TopElement and kept positive for BottomElement and any other value.
		/// </summary>
		public override double betax(EElementInCompression ElementInCompression, double? CompressionFlangeInertia)
		{
			if (IsEqualFlangeSingleAngle())
				return 0;
			double Betawr = mDesignCode.Betaw(mSection.JttP);
			switch (ElementInCompression)
			{
				case EElementInCompression.WholeSection:
				case EElementInCompression.TopElement:
					return -Betawr;
				case EElementInCompression.BottomElement:
					return Betawr;
				default:
					return Betawr;
			}
		}

		private bool IsEqualFlangeSingleAngle()
		{
			return MathExtensions.MathEx.IsEqual(mSection.b, mSection.d);
		}

   		/// <summary>
   		/// Always uses the two-flange formula, whatever the curvature.
   		/// </summary>
   		public override double omega3(bool IsSingleCurvature, double Omega2, double? CompressionFlangeInertia)
		{
			return mDesignCode.omega3ForTwoFlangesSection(Omega2);
		}

		/// <summary>
		/// When the simplified procedure applies and there are no moments, this returns the
		/// modified slenderness only if the short leg is connected, and null otherwise.
		/// SlendernessRatioy mirrors this for the long leg. Every other case falls through to the
		/// base.
		/// </summary>
		public override double? SlendernessRatiox(double Kr, bool HasMoments)
		{
			if (GetSimplifiedProcedureApply() && !HasMoments)
			{
				if (SingleAngleMemberDesignCriteria.IsShortLegConnected)
					return GetModifiedEffectiveSlendernessx(Kr);
				return null;
			}
			return base.SlendernessRatiox(Kr, HasMoments);
		}

		public override double? SlendernessRatioy(double Kt, bool HasMoments)
		{
			if (GetSimplifiedProcedureApply() && !HasMoments)
			{
				if (!SingleAngleMemberDesignCriteria.IsShortLegConnected)
					return GetModifiedEffectiveSlendernesst(Kt);
				return null;
			}
			return base.SlendernessRatioy(Kt, HasMoments);
		}

		
		/// <summary>
		/// Flexural-torsional buckling is checked only without continuous restraint and when the
		/// simplified slenderness procedure does not apply.
		/// </summary>
		public override bool FlexuralTorsionalBucklingApply()
		{
			return !ContinuousFlexuralTorsionalRestraint && !GetSimplifiedProcedureApply();
		}

		/// <summary>
		/// An unsymmetric angle uses the three-term formula with Fex. Any other symmetry uses Feyz,
		/// which leaves out Fex.
		/// </summary>
		public override double FeFlexuralTorsionalBuckling(double Fex, double Fey, double Fez)
		{
			if (GetSectionSymmetry() == Member.ESymmetry.UnSymmetric)
				return mDesignCode.AsymmetricFe(Fex, Fey, Fez, mSection.RscP, mSection.TscP, mSection.r0);
			else
				return mDesignCode.Feyz(Fey, Fez, mSection.RscP, mSection.TscP, mSection.r0);
		}
		
		public override double? kvt()
		{
			return mDesignCode.WebPlateBucklingCoefficientForL();
		}

		/// <summary>
		/// The limit comes from the seismic code's angle rule at the material Fy.
		/// </summary>
		public override double MaximumWidthToThicknessRatioLimit2(double ClassLimit1, double ClassLimit2)
		{
			return mSeismicDesignCode.MaxWidthToThicknessRatioForAngles(GetMaterialFy());
		}

		public override  Member.ISingleAngleMemberDesignCriteria14 SingleAngleMemberDesignCriteria
		{
			get
			{
				return mSingleAngleMemberDesignCriteria;
			}
		}

		#endregion
	}
}
