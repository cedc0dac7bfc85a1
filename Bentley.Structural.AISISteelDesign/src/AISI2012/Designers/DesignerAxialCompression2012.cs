/*
 * Provides the 2012 axial compression design for a 2012 member by building a 2007 axial
 * compression designer over the same member, force and stability results and forwarding every call
 * to it, so all compression arithmetic and stored results live in that inner object. The design
 * code and the result objects are handed on through as casts to their 2007 interfaces. Besides the
 * Design and AssignResults hooks of the base Designer, the separate calculation steps, result
 * fills and capacity properties are exposed for combined-force checks. The properties read the
 * inner designer's values, so they reflect only the steps already run on it.
 */
using Bentley.Structural.AISISteelDesign.AISI2004.Designers;
using Bentley.Structural.AISISteelDesign.AISI2012.DesignCode;
using Bentley.Structural.AISISteelDesign.AISI2012.Member;
using Bentley.Structural.SteelDesign;
using IStabilityResults2012 = Bentley.Structural.AISISteelDesign.AISI2004.Designers.IStabilityResults2004;
using Bentley.Structural.AISISteelDesign.AISI2007.DesignCode;
using Bentley.Structural.AISISteelDesign.AISI2007.Designers;
using Bentley.Structural.AISISteelDesign.AISI2007;
using Bentley.Structural.AISISteelDesign.AISI2004.Member;

namespace Bentley.Structural.AISISteelDesign.AISI2012.Designers
{
internal class DesignerAxialCompression2012 : Designer<Member2012, IMemberDesignResults2012>, ICombinedForcesAxialCompressionCapacities2004
{
/// <summary>
/// Holds all intermediate values and capacities; this wrapper keeps no calculation state of its
/// own.
/// </summary>
private readonly DesignerAxialCompression2007 m_designer2007;
public DesignerAxialCompression2012(IDesignCode2012 designCode, CResultCalculator resultCalculator, Member2012 member, Force force, IStabilityResults2012 stabilityResults)
    : base(member, force)
{
    // The inner designer gets the same member and force that are passed to the base constructor,
    // so both views describe one member under one load.
    m_designer2007 = new DesignerAxialCompression2007(designCode as IDesignCode2007, resultCalculator, member, force, stabilityResults);
}
protected override void InternalDesign()
{
    m_designer2007.Design();
}

protected override void InternalAssignResults(IMemberDesignResults2012 results, int index)
{
    // The index is passed through unchanged, so results land in the same slot the caller chose.
    m_designer2007.AssignResults(results as IMemberDesignResults2007, index);
}

public void CalculateFlexuralBucklingStressBothAxis()
{
    m_designer2007.CalculateFlexuralBucklingStressBothAxis();
}

public void CalculateTorsionalOrFlexuralTorsionalBucklingStress()
{
    m_designer2007.CalculateTorsionalOrFlexuralTorsionalBucklingStress();
}

public void CalculateNominalAxialCompressionStress()
{
    m_designer2007.CalculateNominalAxialCompressionStress();
}

public void CalculateEffectiveArea()
{
    m_designer2007.CalculateEffectiveArea();
}

public void CalculateEffectiveAreaForFyStress()
{
    m_designer2007.CalculateEffectiveAreaForFyStress();
}

public void CalculateDistortionalBuckling()
{
    m_designer2007.CalculateDistortionalBuckling();
}

public void CalculatePhiPno()
{
    m_designer2007.CalculatePhiPno();
}

public void FillFlexuralBucklingStressResults(IMemberDesignResults2012 results, int index)
{
    m_designer2007.FillFlexuralBucklingStressResults(results as IMemberDesignResults2007, index);
}

public void FillTorsionalOrFlexuralTorsionalBucklingStressResults(IMemberDesignResults2012 results, int index)
{
    m_designer2007.FillTorsionalOrFlexuralTorsionalBucklingStressResults(results as IMemberDesignResults2007, index);
}

public void FillNominalAxialCompressionStressResults(IMemberDesignResults2012 results, int index)
{
    m_designer2007.FillNominalAxialCompressionStressResults(results as IMemberDesignResults2007, index);
}

public void FillEffectiveAreaResults(IMemberDesignResults2012 results, int index)
{
    m_designer2007.FillEffectiveAreaResults(results as IMemberDesignResults2007, index);
}

public void FillDistortionalBucklingResults(IMemberDesignResults2012 results, int index)
{
    m_designer2007.FillDistortionalBucklingResults(results as IMemberDesignResults2007, index);
}

public CIntermediateResult Fn
{
    get
    {
        return m_designer2007.Fn;
    }
}
public CIntermediateResult Ae
{
    get
    {
        return m_designer2007.Ae;
    }
}
public CIntermediateResult Pn
{
    get
    {
        return m_designer2007.Pn;
    }
}

/// <summary>
/// Capacity values come straight from the inner designer. Reading them before Design or the
/// matching Calculate step returns whatever that designer holds at that moment.
/// </summary>
public CCapacity PhiPn
{
    get
    {
        return m_designer2007.PhiPn;
    }
}
public CCapacity PhiPno
{
    get
    {
        return m_designer2007.PhiPno;
    }
}
}
}
