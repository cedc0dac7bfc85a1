/*
 * Provides the AISI 2016 axial tension designer as a thin wrapper. The design step, the result
 * assignment and the PhiTn capacity are all forwarded to a DesignerAxialTension2012 built from the
 * same inputs.
 */
using Bentley.Structural.AISISteelDesign.AISI2004.Designers;
using Bentley.Structural.AISISteelDesign.AISI2012;
using Bentley.Structural.AISISteelDesign.AISI2012.DesignCode;
using Bentley.Structural.AISISteelDesign.AISI2012.Designers;
using Bentley.Structural.AISISteelDesign.AISI2016.DesignCode;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AISISteelDesign.AISI2016.Designers
{
	using Member = Bentley.Structural.AISISteelDesign.AISI2016.Member.Member2016;

	internal class DesignerAxialTension2016 : Designer<Member, IMemberDesignResults2016>, ICombinedForcesAxialTensionCapacities2004
	{
		private readonly DesignerAxialTension2012 m_designer2012;

		public DesignerAxialTension2016(IDesignCode2016 designCode, CResultCalculator resultCalculator, Member member, Force force, IStabilityResults2004 stabilityResults)
			: base(member, force)
		{
			// The design code and, later, the results reach the 2012 designer through `as` casts
			// to their 2012 interfaces, so each becomes null if it does not implement that
			// interface.
			m_designer2012 = new DesignerAxialTension2012(designCode as IDesignCode2012, resultCalculator, member, force, stabilityResults);
		}
		protected override void InternalDesign()
		{
			m_designer2012.Design();
		}
		protected override void InternalAssignResults(IMemberDesignResults2016 results, int index)
		{
			m_designer2012.AssignResults(results as IMemberDesignResults2012, index);
		}

		public CCapacity PhiTn               { get { return m_designer2012.PhiTn; } }
	}
}
