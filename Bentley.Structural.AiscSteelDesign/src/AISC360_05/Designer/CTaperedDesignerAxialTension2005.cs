/*
 * Axial tension design for a tapered member is handed over entirely to a
 * CDesignerAxialTension2005, which is built from the same design code, result calculator, member,
 * force and stability results. Design, result assignment and the Pc capacity all forward to that
 * inner designer, so nothing here handles the taper itself.
 */
using System;
using Bentley.Structural.AiscSteelDesign.AISC360_05.DesignCode;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Members;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Results;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AiscSteelDesign.AISC360_05.Designer
{
	/// <summary>
	///   Axial Tension Design
	/// </summary>
	internal class CTaperedDesignerAxialTension2005 : CDesigner<CTaperedMember2005, IMemberDesignResults2005>,
		IAxialTensionCapacities2005
	{
		/// <summary>
		///     Axial Tension design for non tapered members.
		/// </summary>
		private CDesignerAxialTension2005 mAxialTensionDesigner;

		public CTaperedDesignerAxialTension2005(IDesignCode2005 DesignCode, CResultCalculator ResultCalculator,
			CTaperedMember2005 Member, CForce Force, IStabilityResults2005 StabilityResults) : base(Member, Force)
		{
			// The tapered member is passed as the inner designer's member, so any tension
			// calculation sees the tapered geometry only through that designer.
			mAxialTensionDesigner = new CDesignerAxialTension2005(DesignCode, ResultCalculator, Member, Force, StabilityResults);
		}

		/// <summary>
		///     Design.
		/// </summary>
		protected override void InternalDesign()
		{
			mAxialTensionDesigner.Design();
		}

		protected override void InternalAssignResults(IMemberDesignResults2005 Results, int Index)
		{
			mAxialTensionDesigner.AssignResults(Results, Index);
		}

		public CCapacity Pc
		{
			get
			{
				// No value is cached here; each read goes to the inner designer, so Pc reflects
				// that designer's state after its last Design call.
				return mAxialTensionDesigner.Pc;
			}
		}
	}
}
