/*
 * Supplies the 2012 axial tension design by wrapping a 2007 axial tension designer built over the
 * same member, force and stability results. Design, AssignResults and the PhiTn capacity are all
 * forwarded to it, with the code and the results cast to their 2007 interfaces.
 */
using Bentley.Structural.AISISteelDesign.AISI2004.Designers;
using Bentley.Structural.AISISteelDesign.AISI2007;
using Bentley.Structural.AISISteelDesign.AISI2007.DesignCode;
using Bentley.Structural.AISISteelDesign.AISI2007.Designers;
using Bentley.Structural.AISISteelDesign.AISI2012.DesignCode;
using Bentley.Structural.AISISteelDesign.AISI2012.Member;
using Bentley.Structural.SteelDesign;
using IStabilityResults2012 = Bentley.Structural.AISISteelDesign.AISI2004.Designers.IStabilityResults2004;

namespace Bentley.Structural.AISISteelDesign.AISI2012.Designers
{
internal class DesignerAxialTension2012 : Designer<Member2012, IMemberDesignResults2012>, ICombinedForcesAxialTensionCapacities2004
{
private readonly DesignerAxialTension2007 m_designer2007;
public DesignerAxialTension2012(IDesignCode2012 designCode, CResultCalculator resultCalculator, Member2012 member, Force force, IStabilityResults2012 stabilityResults)
    : base(member, force)
{
    m_designer2007 = new DesignerAxialTension2007(designCode as IDesignCode2007, resultCalculator, member, force, stabilityResults);
}

protected override void InternalDesign()
{
    m_designer2007.Design();
}

protected override void InternalAssignResults(IMemberDesignResults2012 results, int index)
{
    m_designer2007.AssignResults(results as IMemberDesignResults2007, index);
}


/// <summary>
/// Returns the inner designer's capacity and exposes it to combined-force checks through
/// ICombinedForcesAxialTensionCapacities2004.
/// </summary>
public CCapacity PhiTn
{
    get
    {
        return m_designer2007.PhiTn;
    }
}
}
}
