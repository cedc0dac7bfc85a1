/*
 * Represents a hat section without lips as a 2012 member. Its section geometry, web crippling,
 * buckling stress and shear area answers all come from a 2007 hat member built over the same
 * design code, section, material and length. The 2012 class adds no formulas of its own; each
 * override returns the inner member's result unchanged. UpdateDesignCriteria is the one place
 * where state is pushed across: it copies this member's criteria into the inner member before
 * asking it to update, so the forwarded answers use the criteria set on the 2012 object.
 */
using Bentley.Structural.AISISteelDesign.AISI2004.Member;
using Bentley.Structural.AISISteelDesign.AISI2007.DesignCode;
using Bentley.Structural.AISISteelDesign.AISI2007.Members;
using Bentley.Structural.AISISteelDesign.AISI2012.DesignCode;
using Bentley.Structural.AISISteelDesign.AISI2012.Member;
using SteelSectionsLibrary;

namespace Bentley.Structural.AISISteelDesign.AISI2012.Members
{
internal class MemberHat2012 : Member2012
{
private readonly ISectionColdFormedHatWithoutLips m_section;
/// <summary>
/// Receives every forwarded call; it is built once in the constructor and never replaced.
/// </summary>
private readonly MemberHat2007 m_member2007;

public MemberHat2012(IDesignCode2012 designCode, ISectionColdFormedHatWithoutLips section, Material material, double length)
    : base(designCode, section, material, length)
{
    m_section = section;
    m_member2007 = new MemberHat2007(designCode as IDesignCode2007, section, material, length);
}

public override void UpdateDesignCriteria()
{
    // The copy must come first, because the inner member only knows the criteria set on this
    // object after it. Updating before the copy would work from the inner member's previous
    // criteria.
    CopyDesignCriteriaTo(m_member2007);
    m_member2007.UpdateDesignCriteria();
}
public override SteelSectionsLibrary.ISectionCustom GetSectionCustom()
{
    return m_member2007.GetSectionCustom();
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

/// <summary>
/// The flag is passed through as is; the inner member decides what it means.
/// </summary>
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

/// <summary>
/// Passes beta, sigma_ex and sigma_t unchanged; the Z member uses a one-argument overload instead.
/// </summary>
public override double FeElasticTorsionalOrFlexuralTorsionalBucklingStress(double beta, double sigma_ex, double sigma_t)
{
    return this.m_member2007.FeElasticTorsionalOrFlexuralTorsionalBucklingStress(beta, sigma_ex, sigma_t);
}

public override bool IsFlangeStiffenedForBendingAboutX(bool IsPositiveMoment)
{
    return m_member2007.IsFlangeStiffenedForBendingAboutX(IsPositiveMoment);
}

public override bool IsFlangeStiffenedForBendingAboutY(bool IsPositiveMoment)
{
    return m_member2007.IsFlangeStiffenedForBendingAboutY(IsPositiveMoment);
}

public override double? EndMomentCoefficient(double M0, double M100, double Mmax)
{
    return m_member2007.EndMomentCoefficient(M0, M100, Mmax);
}

public override double? CsxCoefficient(bool PositiveMoment)
{
    return m_member2007.CsxCoefficient(PositiveMoment);
}

public override double? Fex(double? Cb, double? ro, double? Sf, double? Sigmaey, double? Sigmat, double? Ky, double? Ly, double? Lu, double? Cs, double? CTF)
{
    return m_member2007.Fex(Cb, ro, Sf, Sigmaey, Sigmat, Ky, Ly, Lu, Cs, CTF);
}

/// <summary>
/// Each coefficient is nullable and is handed on as given, so the inner member decides how a
/// missing coefficient is treated.
/// </summary>
public override double NominalWebCripplingCapacity(double? C, double? Cr, double? Cn, double? Ch, double? N)
{
    return m_member2007.NominalWebCripplingCapacity(C, Cr, Cn, Ch, N);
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
