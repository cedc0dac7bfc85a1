/*
 * Represents a Z section as a 2012 member, mostly by forwarding to a 2007 Z member built over the
 * same design code, section, material and length. A few answers are computed here directly from
 * the section and the material. These are the out-to-out web depth, the b and d lengths used for
 * distortional buckling, the section modulus Sfy, and whether distortional buckling applies. The
 * check on the limits for the bending reduction factor is also done here, and it goes to this
 * member's own design code. Distortional buckling is treated as applying only when the section is
 * a Z with lips, so the lip-based d is meant for that case. UpdateDesignCriteria copies criteria
 * into the inner member before updating it.
 */
using System;
using Bentley.Structural.AISISteelDesign.AISI2004.Member;
using Bentley.Structural.AISISteelDesign.AISI2007.DesignCode;
using Bentley.Structural.AISISteelDesign.AISI2007.Members;
using Bentley.Structural.AISISteelDesign.AISI2012.DesignCode;
using Bentley.Structural.AISISteelDesign.AISI2012.Member;
using SteelSectionsLibrary;
using MathExtensions;

namespace Bentley.Structural.AISISteelDesign.AISI2012.Members
{
internal class MemberZ2012 : Member2012
{
private readonly ISectionColdFormedZWithoutLips m_section;
private readonly MemberZ2007 m_member2007;
/// <summary>
/// Kept for the reduction factor limit check, which needs Fy and Fu.
/// </summary>
private readonly Material m_material;
/// <summary>
/// Kept so that the reduction factor limit check is answered by this code object rather than
/// through the inner member.
/// </summary>
private readonly IDesignCode2012 m_designCode;

public MemberZ2012(IDesignCode2012 designCode, ISectionColdFormedZWithoutLips section, Material material, double length)
    : base(designCode, section, material, length)
{
    m_section = section;
    m_material = material;
    m_designCode = designCode;
    m_member2007 = new MemberZ2007(designCode as IDesignCode2007, section, material, length);
}

public override void UpdateDesignCriteria()
{
    // The criteria are copied first so that the inner update sees this member's settings.
    CopyDesignCriteriaTo(m_member2007);
    m_member2007.UpdateDesignCriteria();
}

public override SteelSectionsLibrary.ISectionCustom GetSectionCustom()
{
    return m_member2007.GetSectionCustom();
}

public override double FlangeToLipAngle()
{
    return m_member2007.FlangeToLipAngle();
}

public override double GetSectionThickness()
{
    return m_member2007.GetSectionThickness();
}

public override double GetInsideBendRadiousR()
{
    return m_member2007.GetInsideBendRadiousR();
}

public override double GetFlatDimensionOfFlange()
{
    return m_member2007.GetFlatDimensionOfFlange();
}

public override double GetFlatDimensionOfWeb()
{
    return m_member2007.GetFlatDimensionOfWeb();
}
public override EFlangeStiffenessCondition FlangeStiffnessCondition()
{
    return m_member2007.FlangeStiffnessCondition();
}

public override bool IsWebCripplingApply(double? R_t_Limit)
{
    return m_member2007.IsWebCripplingApply(R_t_Limit);
}

public override double? CoefficientC()
{
    return m_member2007.CoefficientC();
}

public override double InsideBendRadiusCoefficientCR()
{
    return m_member2007.InsideBendRadiusCoefficientCR();
}

public override double BearingLengthCoefficientCN()
{
    return m_member2007.BearingLengthCoefficientCN();
}

public override double WebSlendernessCoefficientCh()
{
    return m_member2007.WebSlendernessCoefficientCh();
}

public override double thetaInRadian()
{
    return m_member2007.thetaInRadian();
}

public override double GetR_by_t_limit()
{
    return m_member2007.GetR_by_t_limit();
}

public override double ApplyPhiOmegaWebCrippling()
{
    return m_member2007.ApplyPhiOmegaWebCrippling();
}

public override double GetPhiOmegaWebCrippling()
{
    return m_member2007.GetPhiOmegaWebCrippling();
}

public override double? EffectiveSlendernessRatiox(double Kx, double Lx)
{
    return m_member2007.EffectiveSlendernessRatiox(Kx, Lx);
}

public override double? EffectiveSlendernessRatioy(double Ky, double Ly)
{
    return m_member2007.EffectiveSlendernessRatioy(Ky, Ly);
}

/// <summary>
/// Only the torsional stress is passed, unlike the hat and angle members, whose inner call also
/// takes beta and sigma_ex.
/// </summary>
public override double FeElasticTorsionalOrFlexuralTorsionalBucklingStress(double sigma_t)
{
    return m_member2007.FeElasticTorsionalOrFlexuralTorsionalBucklingStress(sigma_t);
}

public override double hoOutToOutWebDepth()
{
    // Returns the section's D directly rather than asking the inner member.
    return m_section.D;
}

public override double bForDistortionalBuckling()
{
    // Subtracts one thickness from the flange width B; for B = 2.5 and t = 0.1 this gives 2.4.
    return m_section.B - this.GetSectionThickness();
}

public override double dForDistortionalBuckling()
{
    // Reads the lip depth d through ISectionColdFormedZWithLips, the type that
    // DistortionalBucklingApplies checks for, and subtracts half a thickness. For d = 0.8 and t =
    // 0.1 the result is 0.75.
    return (m_section as ISectionColdFormedZWithLips).d - 0.5 * GetSectionThickness();
}

public override bool IsFlangeStiffenedForBendingAboutX(bool IsPositiveMoment)
{
    return m_member2007.IsFlangeStiffenedForBendingAboutX(IsPositiveMoment);
}

public override bool IsFlangeStiffenedForBendingAboutY(bool IsPositiveMoment)
{
    return m_member2007.IsFlangeStiffenedForBendingAboutY(IsPositiveMoment);
}

public override double? Fex(double? Cb, double? ro, double? Sf, double? Sigmaey, double? Sigmat, double? Ky, double? Ly, double? Lu, double? Cs, double? CTF)
{
    return m_member2007.Fex(Cb, ro, Sf, Sigmaey, Sigmat, Ky, Ly, Lu, Cs, CTF);
}

public override double? Fey(double? Cb, double? ro, double? Sf, double? Sigmaex, double? Sigmat, double? CTF, double? Cs, double? Kx, double? Lx, double? Lu)
{
    return m_member2007.Fey(Cb, ro, Sf, Sigmaex, Sigmat, CTF, Cs,Kx,Lx,Lu);
}

public override bool BendingStrengthReductionApply(double Mxx, bool isMomentInMiddleSpan)
{
    return m_member2007.BendingStrengthReductionApply(Mxx,isMomentInMiddleSpan);
}

public override bool ReductionFactorConditionLimitsComply()
{
    // Passes depth D, thickness t, flange width B, flat flange width, Fy, Fu, and a flag that is
    // true when the flange is stiffened or partially stiffened. The verdict comes from the design
    // code, not from the inner member.
    return m_designCode.BendingReductionFactorConditionLimitsApply(m_section.D, m_section.t, m_section.B, this.GetFlatDimensionOfFlange(), m_material.Fy , m_material.Fu, this.FlangeStiffnessCondition() == EFlangeStiffenessCondition.StiffenedOrPartiallyStiffened);
}

public override double? BendingReductionFactorForBeamsHavingOneFlangeFastened()
{
    return m_member2007.BendingReductionFactorForBeamsHavingOneFlangeFastened();
}

public override double? MnWithReductionFactor(double? R, double? Se)
{
    return m_member2007.MnWithReductionFactor(R, Se);
}

public override bool DistortionalBucklingApplies()
{
    // True only for a Z with lips; a lipless section returns false.
    return m_section is ISectionColdFormedZWithLips;
}

public override double? SfyElasticSectionModulus()
{
    // The smaller of the bottom and top moduli governs; with 1.2 at the bottom and 1.0 at the top,
    // Sfy is 1.0.
    return System.Math.Min(this.GetSxBot(), this.GetSxTop());
}

public override double? YieldingMoment(double? Sfy)
{
    return m_member2007.YieldingMoment(Sfy);
}

/// <summary>
/// The distortional buckling steps below are forwarded one by one, and each takes earlier results
/// as arguments. Mcrd takes Fd, LambdadMomentRatio takes Mcrd, and MnDistortionalBuckling takes
/// Lambdad, My and Mcrd.
/// </summary>
public override double? CriticalDistortionalBucklingLength()
{
    return m_member2007.CriticalDistortionalBucklingLength();
}

public override double? GetBetaValue(double? L, double? Lm, double M0, double M100)
{
    return m_member2007.GetBetaValue(L, Lm, M0, M100);
}

public override double? KphifeStiffness(double? L)
{
    return m_member2007.KphifeStiffness(L);
}

public override double? KphiweStiffness(double? L)
{
    return m_member2007.KphiweStiffness(L);
}

public override double? KphifgStiffness(double? L)
{
    return m_member2007.KphifgStiffness(L);
}

public override double? KphiwgStiffness(double? L)
{
    return m_member2007.KphiwgStiffness(L);
}

/// <summary>
/// Takes beta, kphi and the four stiffnesses from the Kphi methods above.
/// </summary>
public override double? FdElasticDistortionalBucklingStress(double? Beta, double? kphife, double? kphiwe, double? kphi, double? kphifg, double? kphiwg)
{
    return m_member2007.FdElasticDistortionalBucklingStress(Beta, kphife, kphiwe, kphi, kphifg, kphiwg);
}

public override double? Mcrd(double? Sf, double? Fd)
{
    return m_member2007.Mcrd(Sf, Fd);
}

public override double? LambdadMomentRatio(double? My, double? Mcrd)
{
    return m_member2007.LambdadMomentRatio(My, Mcrd);
}

public override double? MnDistortionalBuckling(double? Lambdad, double? My, double? Mcrd)
{
    return m_member2007.MnDistortionalBuckling(Lambdad, My, Mcrd);
}

public override double? DepthOfFlatPortionOfWeb_h(bool bDepthInRDxn)
{
    return m_member2007.DepthOfFlatPortionOfWeb_h(bDepthInRDxn);
}

public override double? ShearArear()
{
    return m_member2007.ShearArear();
}

public override double? ShearAreat()
{
    return m_member2007.ShearAreat();
}

public override double? ShearArearP()
{
    return m_member2007.ShearArearP();
}

public override double? ShearAreatP()
{
    return m_member2007.ShearAreatP();
}
}
}
