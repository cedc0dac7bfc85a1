using Bentley.Structural.AiscSteelDesign.AISC360_05.DesignCode;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Member;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Members;
using Bentley.Structural.AiscSteelDesign.AISC360_10.DesignCode;
using Bentley.Structural.AiscSteelDesign.AISC360_10.Member;
using SteelSectionsLibrary;

namespace Bentley.Structural.AiscSteelDesign.AISC360_10.Members
{
	internal class CTaperedMember2010 : CMemberBuiltUpI2010, ITaperedMemberDesignCriteria2010
	{
		private readonly IDesignCode2010 mDesignCode;
		private readonly CMaterial mMaterial;
		private readonly ISectionBuiltUpI mSection;
		/// <summary>
		/// Performs every tapered calculation on behalf of this member. It is created once in the
		/// constructor and, being readonly, is never replaced.
		/// </summary>
		private readonly CTaperedMember2005 mMember2005;

		/// <summary>
		/// Writes the tapered criteria into the given 2005 criteria object. It copies the four
		/// scalar values, fourteen fields of each of the four middle-section objects, and only d,
		/// SrrNeg and SrrPos of each of the four end-section objects. Source values are read
		/// through this class's properties, which read mMember2005.
		/// </summary>
		private void CopyTaperedDesignCriteriaTo(ITaperedMemberDesignCriteria2005 Member)
		{
			Member.InPlaneElasticFlexuralBucklingInertia = InPlaneElasticFlexuralBucklingInertia;
			// End-section objects contribute only depth and the two section moduli; the
			// middle-section blocks that follow copy the full set from Area to y0.
			Member.BottomFlangeMaximumSectionProperties.d = BottomFlangeMaximumSectionProperties.d;
			Member.BottomFlangeMaximumSectionProperties.SrrNeg = BottomFlangeMaximumSectionProperties.SrrNeg;
			Member.BottomFlangeMaximumSectionProperties.SrrPos = BottomFlangeMaximumSectionProperties.SrrPos;
			Member.BottomFlangeMiddleSectionProperties.Area = BottomFlangeMiddleSectionProperties.Area;
			Member.BottomFlangeMiddleSectionProperties.Cw = BottomFlangeMiddleSectionProperties.Cw;
			Member.BottomFlangeMiddleSectionProperties.d = BottomFlangeMiddleSectionProperties.d;
			Member.BottomFlangeMiddleSectionProperties.Ir = BottomFlangeMiddleSectionProperties.Ir;
			Member.BottomFlangeMiddleSectionProperties.It = BottomFlangeMiddleSectionProperties.It;
			Member.BottomFlangeMiddleSectionProperties.J = BottomFlangeMiddleSectionProperties.J;
			Member.BottomFlangeMiddleSectionProperties.r0 = BottomFlangeMiddleSectionProperties.r0;
			Member.BottomFlangeMiddleSectionProperties.rr = BottomFlangeMiddleSectionProperties.rr;
			Member.BottomFlangeMiddleSectionProperties.rt = BottomFlangeMiddleSectionProperties.rt;
			Member.BottomFlangeMiddleSectionProperties.SrrNeg = BottomFlangeMiddleSectionProperties.SrrNeg;
			Member.BottomFlangeMiddleSectionProperties.SrrPos = BottomFlangeMiddleSectionProperties.SrrPos;
			Member.BottomFlangeMiddleSectionProperties.x0 = BottomFlangeMiddleSectionProperties.x0;
			Member.BottomFlangeMiddleSectionProperties.Y = BottomFlangeMiddleSectionProperties.Y;
			Member.BottomFlangeMiddleSectionProperties.y0 = BottomFlangeMiddleSectionProperties.y0;
			Member.BottomFlangeMinimumSectionProperties.d = BottomFlangeMinimumSectionProperties.d;
			Member.BottomFlangeMinimumSectionProperties.SrrNeg = BottomFlangeMinimumSectionProperties.SrrNeg;
			Member.BottomFlangeMinimumSectionProperties.SrrPos = BottomFlangeMinimumSectionProperties.SrrPos;
			Member.CompressiveMinorAxisMiddleSectionProperties.Area = CompressiveMinorAxisMiddleSectionProperties.Area;
			Member.CompressiveMinorAxisMiddleSectionProperties.Cw = CompressiveMinorAxisMiddleSectionProperties.Cw;
			Member.CompressiveMinorAxisMiddleSectionProperties.d = CompressiveMinorAxisMiddleSectionProperties.d;
			Member.CompressiveMinorAxisMiddleSectionProperties.Ir = CompressiveMinorAxisMiddleSectionProperties.Ir;
			Member.CompressiveMinorAxisMiddleSectionProperties.It = CompressiveMinorAxisMiddleSectionProperties.It;
			Member.CompressiveMinorAxisMiddleSectionProperties.J = CompressiveMinorAxisMiddleSectionProperties.J;
			Member.CompressiveMinorAxisMiddleSectionProperties.r0 = CompressiveMinorAxisMiddleSectionProperties.r0;
			Member.CompressiveMinorAxisMiddleSectionProperties.rr = CompressiveMinorAxisMiddleSectionProperties.rr;
			Member.CompressiveMinorAxisMiddleSectionProperties.rt = CompressiveMinorAxisMiddleSectionProperties.rt;
			Member.CompressiveMinorAxisMiddleSectionProperties.SrrNeg = CompressiveMinorAxisMiddleSectionProperties.SrrNeg;
			Member.CompressiveMinorAxisMiddleSectionProperties.SrrPos = CompressiveMinorAxisMiddleSectionProperties.SrrPos;
			Member.CompressiveMinorAxisMiddleSectionProperties.x0 = CompressiveMinorAxisMiddleSectionProperties.x0;
			Member.CompressiveMinorAxisMiddleSectionProperties.Y = CompressiveMinorAxisMiddleSectionProperties.Y;
			Member.CompressiveMinorAxisMiddleSectionProperties.y0 = CompressiveMinorAxisMiddleSectionProperties.y0;
			Member.CompressiveTorsionalMiddleSectionProperties.Area = CompressiveTorsionalMiddleSectionProperties.Area;
			Member.CompressiveTorsionalMiddleSectionProperties.Cw = CompressiveTorsionalMiddleSectionProperties.Cw;
			Member.CompressiveTorsionalMiddleSectionProperties.d = CompressiveTorsionalMiddleSectionProperties.d;
			Member.CompressiveTorsionalMiddleSectionProperties.Ir = CompressiveTorsionalMiddleSectionProperties.Ir;
			Member.CompressiveTorsionalMiddleSectionProperties.It = CompressiveTorsionalMiddleSectionProperties.It;
			Member.CompressiveTorsionalMiddleSectionProperties.J = CompressiveTorsionalMiddleSectionProperties.J;
			Member.CompressiveTorsionalMiddleSectionProperties.r0 = CompressiveTorsionalMiddleSectionProperties.r0;
			Member.CompressiveTorsionalMiddleSectionProperties.rr = CompressiveTorsionalMiddleSectionProperties.rr;
			Member.CompressiveTorsionalMiddleSectionProperties.rt = CompressiveTorsionalMiddleSectionProperties.rt;
			Member.CompressiveTorsionalMiddleSectionProperties.SrrNeg = CompressiveTorsionalMiddleSectionProperties.SrrNeg;
			Member.CompressiveTorsionalMiddleSectionProperties.SrrPos = CompressiveTorsionalMiddleSectionProperties.SrrPos;
			Member.CompressiveTorsionalMiddleSectionProperties.x0 = CompressiveTorsionalMiddleSectionProperties.x0;
			Member.CompressiveTorsionalMiddleSectionProperties.Y = CompressiveTorsionalMiddleSectionProperties.Y;
			Member.CompressiveTorsionalMiddleSectionProperties.y0 = CompressiveTorsionalMiddleSectionProperties.y0;
			Member.PurlingGravityCenterHeight = PurlingGravityCenterHeight;
			Member.ShearMaximumDepth = ShearMaximumDepth;
			Member.ShearMinimumDepth = ShearMinimumDepth;
			Member.TopFlangeMaximumSectionProperties.d = TopFlangeMaximumSectionProperties.d;
			Member.TopFlangeMaximumSectionProperties.SrrNeg = TopFlangeMaximumSectionProperties.SrrNeg;
			Member.TopFlangeMaximumSectionProperties.SrrPos = TopFlangeMaximumSectionProperties.SrrPos;
			Member.TopFlangeMiddleSectionProperties.Area = TopFlangeMiddleSectionProperties.Area;
			Member.TopFlangeMiddleSectionProperties.Cw = TopFlangeMiddleSectionProperties.Cw;
			Member.TopFlangeMiddleSectionProperties.d = TopFlangeMiddleSectionProperties.d;
			Member.TopFlangeMiddleSectionProperties.Ir = TopFlangeMiddleSectionProperties.Ir;
			Member.TopFlangeMiddleSectionProperties.It = TopFlangeMiddleSectionProperties.It;
			Member.TopFlangeMiddleSectionProperties.J = TopFlangeMiddleSectionProperties.J;
			Member.TopFlangeMiddleSectionProperties.r0 = TopFlangeMiddleSectionProperties.r0;
			Member.TopFlangeMiddleSectionProperties.rr = TopFlangeMiddleSectionProperties.rr;
			Member.TopFlangeMiddleSectionProperties.rt = TopFlangeMiddleSectionProperties.rt;
			Member.TopFlangeMiddleSectionProperties.SrrNeg = TopFlangeMiddleSectionProperties.SrrNeg;
			Member.TopFlangeMiddleSectionProperties.SrrPos = TopFlangeMiddleSectionProperties.SrrPos;
			Member.TopFlangeMiddleSectionProperties.x0 = TopFlangeMiddleSectionProperties.x0;
			Member.TopFlangeMiddleSectionProperties.Y = TopFlangeMiddleSectionProperties.Y;
			Member.TopFlangeMiddleSectionProperties.y0 = TopFlangeMiddleSectionProperties.y0;
			Member.TopFlangeMinimumSectionProperties.d = TopFlangeMinimumSectionProperties.d;
			Member.TopFlangeMinimumSectionProperties.SrrNeg = TopFlangeMinimumSectionProperties.SrrNeg;
			Member.TopFlangeMinimumSectionProperties.SrrPos = TopFlangeMinimumSectionProperties.SrrPos;
		}

		/// <summary>
		/// The base constructor runs first with the same arguments, so the 2010 member and the
		/// wrapped 2005 member describe the same section, material and length.
		/// </summary>
		public CTaperedMember2010(IDesignCode2010 DesignCode, ISectionBuiltUpI Section, CMaterial Material, double Length) :
			base(DesignCode, Section, Material, Length)
		{
			mDesignCode = DesignCode;
			mSection = Section;
			mMaterial = Material;
			// The as-cast gives the 2005 member null when the design code object does not also
			// implement IDesignCode2005, rather than throwing.
			mMember2005 = new CTaperedMember2005(mDesignCode as IDesignCode2005, Section, Material, Length);
		}

		/// <summary>
		/// Brings the wrapped 2005 member up to date with this one; the delegated methods below
		/// compute on that member, so they see only what was pushed here or set through the
		/// properties.
		/// </summary>
		public void UpdateTaperedDesignCriteria()
		{
			// Base criteria are recomputed first so that the copies below carry current values
			// instead of stale ones.
			UpdateDesignCriteria();
			// General criteria go across before the tapered ones, using the base class's copy with
			// the wrapped member as target.
			CopyDesignCriteriaTo(mMember2005);
			CopyTaperedDesignCriteriaTo(mMember2005);
			// Assigned last; a later change to this member's ResultCalculator reaches the wrapped
			// member only when this method runs again.
			mMember2005.ResultCalculator = ResultCalculator;
		}

		#region ITaperedMemberDesignCriteria Members
		/// <summary>
		/// Each override passes its arguments unchanged to the wrapped 2005 member and returns its
		/// result as is, including null from nullable results. The answer therefore reflects the
		/// wrapped member's state as of the last UpdateTaperedDesignCriteria call or direct
		/// property set.
		/// </summary>
		public override double? TaperedNominalInPlaneElasticBucklingStrength()
		{
			return mMember2005.TaperedNominalInPlaneElasticBucklingStrength();
		}

		/// <summary>
		/// Ky and Ly are supplied per call rather than stored, so the same member can be checked
		/// for several out-of-plane bracing cases.
		/// </summary>
		public override double? TaperedNominalOutOfPlaneElasticBucklingStrength(double Ky, double Ly)
		{
			return mMember2005.TaperedNominalOutOfPlaneElasticBucklingStrength(Ky, Ly);
		}

		public override double? TaperedFlexuralConstant()
		{
			return mMember2005.TaperedFlexuralConstant();
		}

		/// <summary>
		/// H is passed straight through; nothing here validates it or any other argument.
		/// </summary>
		public override double? TaperedNominalFlexuralTorsionalBucklingStrength(double H)
		{
			return mMember2005.TaperedNominalFlexuralTorsionalBucklingStrength(H);
		}

		/// <summary>
		/// The max, middle and min stress methods share one shape: moment sign plus the top and
		/// bottom flange moments at that section, with the result returned unchanged.
		/// </summary>
		public override double? FlexuralStressAtMaxSection(bool PositiveMoment, double TopFlangeMomentAtMaxSection, double BottomFlangeMomentAtMaxSection)
		{
			return mMember2005.FlexuralStressAtMaxSection(PositiveMoment, TopFlangeMomentAtMaxSection, BottomFlangeMomentAtMaxSection);
		}

		public override double? FlexuralStressAtMiddleSection(bool PositiveMoment, double TopFlangeMomentAtMidSection, double BottomFlangeMomentAtMidSection)
		{
			return mMember2005.FlexuralStressAtMiddleSection(PositiveMoment, TopFlangeMomentAtMidSection, BottomFlangeMomentAtMidSection);
		}

		public override double? FlexuralStressAtMinSection(bool PositiveMoment, double TopFlangeMomentAtMinSection, double BottomFlangeMomentAtMinSection)
		{
			return mMember2005.FlexuralStressAtMinSection(PositiveMoment, TopFlangeMomentAtMinSection, BottomFlangeMomentAtMinSection);
		}

		/// <summary>
		/// The parameter spelled PossitiveMoment is passed positionally, so its spelling has no
		/// effect on the call; aw may be null and is forwarded as null.
		/// </summary>
		public override double? RtEffectiveRadiusOfGyration(bool PossitiveMoment, double? aw)
		{
			return mMember2005.RtEffectiveRadiusOfGyration(PossitiveMoment, aw);
		}

		public override double? TaperedElasticLateralTorsionalBucklingStress(bool PositiveMoment, double Cb, double rt)
		{
			return mMember2005.TaperedElasticLateralTorsionalBucklingStress(PositiveMoment, Cb, rt);
		}

		public override double? TaperedFlexuralStressForLateralTorsionalBuckling(EElementUnderCompression ElementUnderCompression, double NominalBucklingStrengthMultiplier, double Moment)
		{
			return mMember2005.TaperedFlexuralStressForLateralTorsionalBuckling(ElementUnderCompression, NominalBucklingStrengthMultiplier, Moment);
		}

		/// <summary>
		/// Cb, Rpc, Fe and FL are all taken from the caller rather than computed here; Rpg may be
		/// null and is forwarded as null.
		/// </summary>
		public override double? TaperedLateralTorsionalBucklingNominalFlexureStrength(bool PositiveMoment, EElementUnderCompression ElementUnderCompression, double Cb, double? Rpg, double Rpc, double Fe, double FL)
		{
			return mMember2005.TaperedLateralTorsionalBucklingNominalFlexureStrength(PositiveMoment, ElementUnderCompression, Cb, Rpg, Rpc, Fe, FL);
		}

		/// <summary>
		/// The compression-side and tension-side plastification factors both depend only on the
		/// moment sign and the wrapped member's current state.
		/// </summary>
		public override double? RpcWebPlastificationFactor(bool PositiveMoment)
		{
			return mMember2005.RpcWebPlastificationFactor(PositiveMoment);
		}

		public override double? RptWebPlastificationFactor(bool PositiveMoment)
		{
			return mMember2005.RptWebPlastificationFactor(PositiveMoment);
		}

		/// <summary>
		/// The shear area and nominal shear strength overrides return plain doubles, so unlike the
		/// nullable tapered results they always yield a number when the wrapped call returns.
		/// </summary>
		public override double ShearAreay()
		{
			return mMember2005.ShearAreay();
		}

		public override double? Kvy(double WebSlendernessy)
		{
			return mMember2005.Kvy(WebSlendernessy);
		}

		public override double NominalShearStrengthx(double Cvx, double Areax)
		{
			return mMember2005.NominalShearStrengthx(Cvx, Areax);
		}

		/// <summary>
		/// kvy is nullable here, matching the nullable result of Kvy, so a caller can pass that
		/// result on without checking it first.
		/// </summary>
		public override double? NominalShearStrengthTensionFieldActiony(double? kvy, double WebSlendernessy, double Cvy)
		{
			return mMember2005.NominalShearStrengthTensionFieldActiony(kvy, WebSlendernessy, Cvy);
		}

		/// <summary>
		/// Returns the section passed to the constructor, the same object given to the base and to
		/// the wrapped member.
		/// </summary>
		public ISectionBuiltUpI Section
		{
			get { return mSection; }
		}

		/// <summary>
		/// Get and set go straight to the wrapped member; this class keeps no copy, so a value set
		/// here is immediately what the wrapped calculations use.
		/// </summary>
		public double InPlaneElasticFlexuralBucklingInertia
		{
			get { return mMember2005.InPlaneElasticFlexuralBucklingInertia; }
			set { mMember2005.InPlaneElasticFlexuralBucklingInertia = value; }
		}

		public double PurlingGravityCenterHeight
		{
			get { return mMember2005.PurlingGravityCenterHeight; }
			set { mMember2005.PurlingGravityCenterHeight = value; }
		}

		/// <summary>
		/// The section-property getters return whatever objects the wrapped member exposes. They
		/// have no setters, so callers change these values field by field on the returned objects,
		/// as CopyTaperedDesignCriteriaTo does.
		/// </summary>
		public ITaperedMiddleSection CompressiveMinorAxisMiddleSectionProperties
		{
			get { return mMember2005.CompressiveMinorAxisMiddleSectionProperties; }
		}

		public ITaperedMiddleSection CompressiveTorsionalMiddleSectionProperties
		{
			get { return mMember2005.CompressiveTorsionalMiddleSectionProperties; }
		}

		public ITaperedMiddleSection TopFlangeMiddleSectionProperties
		{
			get { return mMember2005.TopFlangeMiddleSectionProperties; }
		}

		public ITaperedMiddleSection BottomFlangeMiddleSectionProperties
		{
			get { return mMember2005.BottomFlangeMiddleSectionProperties; }
		}

		/// <summary>
		/// End-section objects are typed ITaperedEndSection and expose only the depth and
		/// section-modulus fields used in the copy, not the full middle-section set.
		/// </summary>
		public ITaperedEndSection TopFlangeMinimumSectionProperties
		{
			get { return mMember2005.TopFlangeMinimumSectionProperties; }
		}

		public ITaperedEndSection TopFlangeMaximumSectionProperties
		{
			get { return mMember2005.TopFlangeMaximumSectionProperties; }
		}

		public ITaperedEndSection BottomFlangeMinimumSectionProperties
		{
			get { return mMember2005.BottomFlangeMinimumSectionProperties; }
		}

		public ITaperedEndSection BottomFlangeMaximumSectionProperties
		{
			get { return mMember2005.BottomFlangeMaximumSectionProperties; }
		}

		/// <summary>
		/// Maximum and minimum shear depths forward to the wrapped member just like the other
		/// scalar criteria.
		/// </summary>
		public double ShearMaximumDepth
		{
			get { return mMember2005.ShearMaximumDepth; }
			set { mMember2005.ShearMaximumDepth = value; }
		}

		public double ShearMinimumDepth
		{
			get { return mMember2005.ShearMinimumDepth; }
			set { mMember2005.ShearMinimumDepth = value; }
		}

		/// <summary>
		/// Exposes the wrapped member itself, for callers that need the 2005 type rather than the
		/// 2010 interface.
		/// </summary>
		public CTaperedMember2005 TaperedMember2005
		{
			get { return mMember2005; }
		}

		#endregion
	}
}
