/*
 * Runs the AS4100_98 checks for one member across a set of forces. For each force, CreateDesigners
 * builds a fresh group of designers that all share the member, design code and result calculator.
 * CreateResults asks a criteria results filler to build the results for the forces.
 */
namespace AS4100_98
{
	using System.Collections.Generic;
	using ASSteelDesignLibrary;
	using SteelDesignLibrary;

	internal class CMemberDesign : CMemberDesign<CMember, IMemberDesignCriteria, IForce, IForces, IMemberDesignResults>, IMemberDesign {
		private readonly IDesignCode mDesignCode;
		private readonly IResultCalculator mResultCalculator;
		private readonly CMember mMember;

		protected override IMemberDesignResults CreateResults(IForces Forces)
		{
			CMemberDesignCriteriaResultsFiller filler = new CMemberDesignCriteriaResultsFiller(mDesignCode, mResultCalculator, mMember);
			return filler.CreateResults(Forces);
		}

		/// <summary>
		/// These factory methods are protected but, unlike CreateResults, not virtual.
		/// </summary>
		protected CMemberDesignerMomentAmplification CreateMomentAmplificationDesigner(IForce Force) {
			return new CMemberDesignerMomentAmplification(mDesignCode, mResultCalculator, mMember, Force);
		}

		protected CMemberDesignerBending CreateBendingDesigner(IForce Force
			, CMemberDesignerMomentAmplification MomentAmplificationDesigner) {
			return new CMemberDesignerBending(mDesignCode, mResultCalculator, mMember, Force,
				MomentAmplificationDesigner);
		}

		protected CMemberDesignerShear CreateShearDesigner(IForce Force, CMemberDesignerBending BendingDesigner
			, CMemberDesignerMomentAmplification MomentAmplificationDesigner) {
			return new CMemberDesignerShear(mDesignCode, mResultCalculator, mMember, Force, BendingDesigner
				, MomentAmplificationDesigner);
		}

		protected CMemberDesignerAxialCompression CreateAxialCompressionDesigner(IForce Force) {
			return new CMemberDesignerAxialCompression(mDesignCode, mResultCalculator, mMember, Force);
		}

		protected CMemberDesignerAxialTension CreateAxialTensionDesigner(IForce Force) {
			return new CMemberDesignerAxialTension(mDesignCode, mResultCalculator, mMember, Force);
		}

		protected CMemberDesignerCombinedActions CreateCombinedActionsDesigner(IForce Force, CMemberDesignerBending BendingDesigner
			, CMemberDesignerAxialCompression AxialCompressionDesigner, CMemberDesignerAxialTension AxialTensionDesigner
			, CMemberDesignerMomentAmplification MomentAmplificationDesigner) {
		return new CMemberDesignerCombinedActions(mDesignCode, mResultCalculator, mMember, Force, BendingDesigner,
			AxialCompressionDesigner, AxialTensionDesigner, MomentAmplificationDesigner);
		}

		/// <summary>
		/// One moment amplification designer is shared by bending, shear and combined actions. The
		/// bending designer is handed to shear and combined actions, so all of them see the same
		/// values for this force.
		/// </summary>
		protected override void CreateDesigners(List<CDesigner<CMember, IForce, IMemberDesignResults>> Designers, IForce Force) {
	
			CMemberDesignerMomentAmplification momentAmplificationDesigner = CreateMomentAmplificationDesigner(Force);
			CMemberDesignerBending bendingDesigner = CreateBendingDesigner(Force, momentAmplificationDesigner);
			CMemberDesignerShear shearDesigner = CreateShearDesigner(Force, bendingDesigner, momentAmplificationDesigner);
			
			CMemberDesignerAxialCompression axialCompression = CreateAxialCompressionDesigner(Force);
			CMemberDesignerAxialTension axialTension = CreateAxialTensionDesigner(Force);
			CMemberDesignerCombinedActions combinedAction = CreateCombinedActionsDesigner(Force, bendingDesigner, axialCompression, axialTension, momentAmplificationDesigner);

			// The moment amplification designer is not added and is reached only through the
			// designers that hold it. Bending is added ahead of the shear and combined-action
			// designers that read its results.
			Designers.Add(bendingDesigner);
			Designers.Add(shearDesigner);
			Designers.Add(axialCompression);
			Designers.Add(axialTension);
			Designers.Add(combinedAction);
		}

		/// <summary>
		/// The member goes to the base and is also kept here for the factory methods.
		/// </summary>
		public CMemberDesign(IDesignCode DesignCode, IResultCalculator ResultCalculator, CMember Member) : base(Member) {
			mDesignCode = DesignCode;
			mResultCalculator = ResultCalculator;
			mMember = Member;
		}
	}
}
