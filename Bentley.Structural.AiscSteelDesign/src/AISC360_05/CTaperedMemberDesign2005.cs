using System;
using System.Collections.Generic;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Designer;
using Bentley.Structural.AiscSteelDesign.AISC360_05.DesignCode;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Member;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Members;
using Bentley.Structural.SteelDesign;
using SteelSectionsLibrary;

namespace Bentley.Structural.AiscSteelDesign.AISC360_05
{
	internal class CTaperedMemberDesign2005 : CMemberDesign<CTaperedMember2005, ITaperedMemberDesignCriteria2005, CForce, CForces, IMemberDesignResults2005>, ITaperedMemberDesign2005, IMemberDesign<ITaperedMemberDesignCriteria2005, CForce, CForces, IMemberDesignResults2005>
	{
		/// <summary>
		/// Signature of the factory used by CloneWithNewSection; CAISC360_05Code supplies its
		/// CreateTaperedMember method.
		/// </summary>
		public delegate ITaperedMemberDesign2005 CreateMember(ISectionBuiltUpI Section, CMaterial Material, double Length);

		private readonly CTaperedMember2005 mTaperedMember;

		private readonly CResultCalculator mResultCalculator;

		private readonly IDesignCode2005 mDesignCode;

		/// <summary>
		/// Only decides whether the seismic designer is added to the list; that designer is created
		/// for every force either way.
		/// </summary>
		private bool mIncludeSeismicProvisions;
		/// <summary>
		/// Called by CloneWithNewSection to build the replacement design object.
		/// </summary>
		private readonly CreateMember m_CreateMember;

		/// <summary>
		/// Each call makes a fresh filler for the tapered member and returns its new results
		/// object.
		/// </summary>
		protected override IMemberDesignResults2005 CreateResults(CForces Forces)
		{
			return new CMemberDesignCriteriaResultsFiller2005(mTaperedMember).CreateResults(Forces);
		}

		/// <summary>
		/// The stability designer also serves as IStabilityResults2005 for the designers that take
		/// it, so one instance per force is shared among them.
		/// </summary>
		protected CTaperedDesignerStability2005 CreateStabilityDesigner(CForce Force)
		{
			return new CTaperedDesignerStability2005(mDesignCode, mResultCalculator, mTaperedMember, Force);
		}

		protected CTaperedDesignerAxialTension2005 CreateAxialTensionDesigner(CForce Force, IStabilityResults2005 StabilityResults)
		{
			return new CTaperedDesignerAxialTension2005(mDesignCode, mResultCalculator, mTaperedMember, Force, StabilityResults);
		}

		protected CTaperedDesignerCompression2005 CreateCompressionDesigner(CForce Force, IStabilityResults2005 StabilityResults)
		{
			return new CTaperedDesignerCompression2005(mDesignCode, mResultCalculator, mTaperedMember, Force, StabilityResults);
		}

		protected CTaperedDesignerFlexure2005 CreateFlexureDesigner(CForce Force, IStabilityResults2005 StabilityResults)
		{
			return new CTaperedDesignerFlexure2005(mDesignCode, mResultCalculator, mTaperedMember, Force, StabilityResults);
		}

		protected CTaperedDesignerShear2005 CreateShearDesigner(CForce Force)
		{
			return new CTaperedDesignerShear2005(mDesignCode, mResultCalculator, mTaperedMember, Force);
		}

		protected CTaperedDesignerTorsion2005 CreateTorsionDesigner(CForce Force)
		{
			return new CTaperedDesignerTorsion2005(mDesignCode, mResultCalculator, mTaperedMember, Force);
		}

		/// <summary>
		/// Takes the other designers through their capacity interfaces, so they must already exist
		/// when this is called.
		/// </summary>
		protected CTaperedDesignerCombinedActions2005 CreateCombinedActionsDesigner(CForce Force, IFlexureCapacities2005 FlexureCapacities, ICompressionCapacities2005 CompressionCapacities, IAxialTensionCapacities2005 AxialTensionCapacities, IShearCapacities2005 ShearCapacities, ITorsionCapacities2005 TorsionCapacities, IStabilityResults2005 StabilityResults)
		{
			return new CTaperedDesignerCombinedActions2005(mDesignCode, mResultCalculator, mTaperedMember, Force, FlexureCapacities, CompressionCapacities, AxialTensionCapacities, ShearCapacities, TorsionCapacities, StabilityResults);
		}

		protected CTaperedDesignerSeismicProvisions2005 CreateSeismicProvisionsDesigner(CForce Force)
		{
			return new CTaperedDesignerSeismicProvisions2005(mDesignCode, mResultCalculator, mTaperedMember, Force);
		}

		/// <summary>
		/// Designers are appended in a fixed order: stability, axial tension, shear, torsion,
		/// flexure, compression, combined actions, then seismic if enabled. The caller's list is
		/// only appended to here.
		/// </summary>
		protected override void CreateDesigners(List<CDesigner<CTaperedMember2005, CForce, IMemberDesignResults2005>> Designers, CForce Force)
		{
			CTaperedDesignerStability2005 cTaperedDesignerStability = CreateStabilityDesigner(Force);
			CTaperedDesignerAxialTension2005 cTaperedDesignerAxialTension = CreateAxialTensionDesigner(Force, cTaperedDesignerStability);
			CTaperedDesignerShear2005 cTaperedDesignerShear = CreateShearDesigner(Force);
			CTaperedDesignerTorsion2005 cTaperedDesignerTorsion = CreateTorsionDesigner(Force);
			CTaperedDesignerFlexure2005 cTaperedDesignerFlexure = CreateFlexureDesigner(Force, cTaperedDesignerStability);
			CTaperedDesignerCompression2005 cTaperedDesignerCompression = CreateCompressionDesigner(Force, cTaperedDesignerStability);
			CTaperedDesignerCombinedActions2005 item = CreateCombinedActionsDesigner(Force, cTaperedDesignerFlexure, cTaperedDesignerCompression, cTaperedDesignerAxialTension, cTaperedDesignerShear, cTaperedDesignerTorsion, cTaperedDesignerStability);
			CTaperedDesignerSeismicProvisions2005 item2 = CreateSeismicProvisionsDesigner(Force);
			Designers.Add(cTaperedDesignerStability);
			Designers.Add(cTaperedDesignerAxialTension);
			Designers.Add(cTaperedDesignerShear);
			Designers.Add(cTaperedDesignerTorsion);
			Designers.Add(cTaperedDesignerFlexure);
			Designers.Add(cTaperedDesignerCompression);
			Designers.Add(item);
			// With seismic provisions off, the seismic designer built above is simply not added.
			if (mIncludeSeismicProvisions)
			{
				Designers.Add(item2);
			}
		}

		public CTaperedMemberDesign2005(IDesignCode2005 DesignCode, CResultCalculator ResultCalculator, CTaperedMember2005 Member, bool IncludeSeismicProvisions, CreateMember createMember)
			: base(Member)
		{
			// Keeps its own reference for the designer factory methods.
			mTaperedMember = Member;
			mDesignCode = DesignCode;
			mResultCalculator = ResultCalculator;
			mIncludeSeismicProvisions = IncludeSeismicProvisions;
			m_CreateMember = createMember;
		}

		protected override CMemberDesign<CTaperedMember2005, ITaperedMemberDesignCriteria2005, CForce, CForces, IMemberDesignResults2005> CloneWithNewSection(ISection newSection)
		{
			if (!(newSection is ISectionBuiltUpI))
			{
				throw new Exception("CTaperedMemberDesign2005.CloneWithNewSection called without an ISectionBuiltUp");
			}
			return (CMemberDesign<CTaperedMember2005, ITaperedMemberDesignCriteria2005, CForce, CForces, IMemberDesignResults2005>)m_CreateMember((ISectionBuiltUpI)newSection, mTaperedMember.Material, mTaperedMember.Length);
		}
	}
}
