/*
 * Represents an equal-leg angle without lips as a 2012 member by delegating every geometric, web
 * crippling, buckling and shear area query to a 2007 angle member. That inner member is built over
 * the same design code, section, material and length. No value is computed here; each override
 * returns the inner member's answer. It forwards the section symmetry, which no other member here
 * overrides, and it uses Fey with CsCoefficient where the hat member uses Fex with CsxCoefficient.
 * UpdateDesignCriteria copies this member's criteria into the inner member and then updates it,
 * keeping the two in step.
 */
using Bentley.Structural.AISISteelDesign.AISI2004.Member;
using Bentley.Structural.AISISteelDesign.AISI2007.DesignCode;
using Bentley.Structural.AISISteelDesign.AISI2007.Members;
using Bentley.Structural.AISISteelDesign.AISI2012.DesignCode;
using Bentley.Structural.AISISteelDesign.AISI2012.Member;
using SteelSectionsLibrary;

namespace Bentley.Structural.AISISteelDesign.AISI2012.Members
{
internal class MemberL2012 : Member2012
{
private readonly ISectionColdFormedEqualLegAnglesWithoutLips m_section;
/// <summary>
/// Does all of the calculation; it is created once in the constructor with the design code viewed
/// as IDesignCode2007.
/// </summary>
private readonly MemberL2007 m_member2007;

public MemberL2012(IDesignCode2012 designCode, ISectionColdFormedEqualLegAnglesWithoutLips section, Material material, double length)
    : base(designCode, section, material, length)
{
    m_section = section;
    m_member2007 = new MemberL2007(designCode as IDesignCode2007, section, material, length);
}

public override void UpdateDesignCriteria()
{
    // Criteria go across before the inner update so that it recomputes from this member's current
    // settings.
    CopyDesignCriteriaTo(m_member2007);
    m_member2007.UpdateDesignCriteria();
}
public override double GetSectionThickness()
{
    return m_member2007.GetSectionThickness();
}

public override double GetInsideBendRadiousR()
{
    return m_member2007.GetInsideBendRadiousR();
}
public override SteelSectionsLibrary.ISectionCustom GetSectionCustom()
{
    return m_member2007.GetSectionCustom();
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

public override double GetFlatDimensionOfFlange()
{
    return m_member2007.GetFlatDimensionOfFlange();
}

public override double GetFlatDimensionOfWeb()
{
    return m_member2007.GetFlatDimensionOfWeb();
}

/// <summary>
/// Forwarded from the inner member; this is the only member in these files that overrides the
/// symmetry.
/// </summary>
public override SectionSymmetry GetSectionSymmetry()
{
    return m_member2007.GetSectionSymmetry();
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

public override double FeElasticTorsionalOrFlexuralTorsionalBucklingStress(double beta, double sigma_ex, double sigma_t)
{
    return this.m_member2007.FeElasticTorsionalOrFlexuralTorsionalBucklingStress(beta, sigma_ex, sigma_t);
}

public override double? EndMomentCoefficient(double M0, double M100, double Mmax)
{
    return m_member2007.EndMomentCoefficient(M0, M100, Mmax);
}

public override bool LateralTorsionalBucklingApplies()
{
    return m_member2007.LateralTorsionalBucklingApplies();
}

/// <summary>
/// Arguments are forwarded in the order the inner signature lists them, with CTF and Cs ahead of
/// Kx, Lx and Lu.
/// </summary>
public override double? Fey(double? Cb, double? ro, double? Sf, double? Sigmaex, double? Sigmat, double? CTF, double? Cs, double? Kx, double? Lx, double? Lu)
{
    return m_member2007.Fey(Cb, ro, Sf, Sigmaex, Sigmat, CTF, Cs, Kx, Lx, Lu);
}

/// <summary>
/// The moment sign is the only input, and it is passed on as given.
/// </summary>
public override double? CsCoefficient(bool PositiveMoment)
{
    return m_member2007.CsCoefficient(PositiveMoment);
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
