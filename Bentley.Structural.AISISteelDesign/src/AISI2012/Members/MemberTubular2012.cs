/*
 * Represents a cold-formed cylindrical tube as a 2012 member. Nearly every query goes to a 2007
 * tubular member built over the same inputs, including the reduced area, the R coefficient, the
 * effective area and the tubular bending strength. Shear stress Fv is the one override computed
 * here, from this member's yield stress. UpdateDesignCriteria copies criteria into the inner
 * member before updating it.
 */
using Bentley.Structural.AISISteelDesign.AISI2004.Member;
using Bentley.Structural.AISISteelDesign.AISI2007.DesignCode;
using Bentley.Structural.AISISteelDesign.AISI2007.Members;
using Bentley.Structural.AISISteelDesign.AISI2012.DesignCode;
using Bentley.Structural.AISISteelDesign.AISI2012.Member;
using SteelSectionsLibrary;

namespace Bentley.Structural.AISISteelDesign.AISI2012.Members
{
internal class MemberTubular2012 : Member2012
{
private readonly ISectionColdFormedCylindricalTube m_section;
private readonly MemberTubular2007 m_member2007;

public MemberTubular2012(IDesignCode2012 designCode, ISectionColdFormedCylindricalTube section, Material material, double length)
    : base(designCode, section, material, length)
{
    m_section = section;
    m_member2007 = new MemberTubular2007(designCode as IDesignCode2007, section, material, length);
}

public override void UpdateDesignCriteria()
{
    CopyDesignCriteriaTo(m_member2007);
    // The update runs after the copy, so the inner member works from the criteria just copied.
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

public override bool IsEffectiveSectionCalculationApply()
{
    return m_member2007.IsEffectiveSectionCalculationApply();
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

/// <summary>
/// Returns 0.6 times the yield stress whatever kv and h are, so an Fy of 50 gives 30; web
/// slenderness does not enter this result.
/// </summary>
public override double Fv(double kv, double DepthOfFlatPortionOfWeb_h)
{
    return 0.6* GetMaterialFy();
}

public override double? ReducedAreaAo()
{
    return m_member2007.ReducedAreaAo();
}

public override double? CoefficientR(double Fe)
{
    return m_member2007.CoefficientR(Fe);
}

/// <summary>
/// Takes Ao and R as arguments and computes neither itself; the caller supplies both values.
/// </summary>
public override double? AeForCyllindricalTubularMembers(double Ao, double R)
{
    return m_member2007.AeForCyllindricalTubularMembers(Ao, R);
}

public override bool TorsionalOrFlexuralTorsionalBucklingApply()
{
    return m_member2007.TorsionalOrFlexuralTorsionalBucklingApply();
}

public override bool SectionYieldingApplies()
{
    return m_member2007.SectionYieldingApplies();
}

public override bool LateralTorsionalBucklingApplies()
{
    return m_member2007.LateralTorsionalBucklingApplies();
}

public override bool ClosedCyllindricalTubularStrenghtApplies()
{
    return m_member2007.ClosedCyllindricalTubularStrenghtApplies();
}

public override bool IsFlangeStiffenedForBendingAboutX(bool IsPositiveMoment)
{
    return m_member2007.IsFlangeStiffenedForBendingAboutX(IsPositiveMoment);
}

public override bool IsFlangeStiffenedForBendingAboutY(bool IsPositiveMoment)
{
    return m_member2007.IsFlangeStiffenedForBendingAboutY(IsPositiveMoment);
}

public override double? Fc(double? Fe)
{
    return m_member2007.Fc(Fe);
}

/// <summary>
/// Here Fc is a value, distinct from the Fc method above, which derives it from Fe.
/// </summary>
public override double? MnClosedCyllindricalTubular(double? Fc, double? Sf)
{
    return m_member2007.MnClosedCyllindricalTubular(Fc, Sf);
}
}
}
