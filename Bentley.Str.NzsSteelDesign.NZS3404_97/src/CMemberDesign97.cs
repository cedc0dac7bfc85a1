/*
 * Designs one NZS 3404 member for a set of forces by giving the generic member design base its
 * member-specific parts. For each force it builds a group of designers that share the design code,
 * result calculator and member, and passes earlier designers into later ones so their outputs can
 * be reused. Results come from a criteria results filler. A copy for another section is built
 * through the factory delegate given to the constructor.
 */
using System.Collections.Generic;
using Bentley.Str.NzsSteelDesign.NZS3404_97.Designer;
using Bentley.Str.NzsSteelDesign.NZS3404_97.DesignCode;
using Bentley.Str.NzsSteelDesign.NZS3404_97.Member;
using Bentley.Str.NzsSteelDesign.NZS3404_97.MemberDesigner;
using Bentley.Str.NzsSteelDesign.NZS3404_97.Results;
using Bentley.Structural.SteelDesign;
using SteelSectionsLibrary;

namespace Bentley.Str.NzsSteelDesign.NZS3404_97
{
	internal class CMemberDesign97 : CMemberDesign<CMember97, IMemberDesignCriteria97, CForce, CForces, IMemberDesignResults97>, IMemberDesign97
	{
		/// <summary>
		/// Code, calculator and member are handed unchanged to every designer and to the results
		/// filler, so all of them work on the same member object.
		/// </summary>
		private readonly IDesignCode97 mDesignCode;
		private readonly CResultCalculator mResultCalculator;
		private readonly CMember97 mMember;
		/// <summary>
		/// Used only by CloneWithNewSection.
		/// </summary>
		private readonly CreateMember m_CreateMember;
		#region Create Results

		/// <summary>
		/// A new filler is made on each call, so no filler state carries over between result sets.
		/// </summary>
		protected override IMemberDesignResults97 CreateResults(CForces Forces)
		{
			var resultFiller = new CMemberDesignCriteriaResultsFiller97(mDesignCode, mResultCalculator, mMember);
			return resultFiller.CreateResults(Forces);
		}

		#endregion

		#region Design Methods

		/// <summary>
		/// Each factory binds one force to a new designer; interface-typed parameters are the other
		/// designers whose outputs it reads.
		/// </summary>
		protected CMemberDesignerMomentAmplification97 CreateMomentAmplificationDesigner(CForce Force)
		{
			return new CMemberDesignerMomentAmplification97(mDesignCode, mResultCalculator, mMember, Force);
		}

		protected CMemberDesignerBending97 CreateBendingDesigner(CForce Force, ICombinedForcesMomentAmplificationIntermediateResults97 MomentAmplificationDesigner)
		{
			return new CMemberDesignerBending97(mDesignCode, mResultCalculator, mMember, Force, MomentAmplificationDesigner);
		}

		protected CMemberDesignerShear97 CreateShearDesigner(CForce Force, ICombinedForcesBendingCapacities97 BendingDesigner, ICombinedForcesMomentAmplificationIntermediateResults97 MomentAmplificationDesigner)
		{
			return new CMemberDesignerShear97(mDesignCode, mResultCalculator, mMember, Force, BendingDesigner, MomentAmplificationDesigner);
		}

		protected CMemberDesignerAxialCompression97 CreateAxialCompressionDesigner(CForce Force)
		{
			return new CMemberDesignerAxialCompression97(mDesignCode, mResultCalculator, mMember, Force);
		}

		protected CMemberDesignerAxialTension97 CreateAxialTensionDesigner(CForce Force)
		{
			return new CMemberDesignerAxialTension97(mDesignCode, mResultCalculator, mMember, Force);
		}

		protected CMemberDesignerCombinedActions97 CreateCombinedActionsDesigner(CForce Force, ICombinedForcesBendingCapacities97 BendingDesigner, ICombinedForcesAxialCompressionCapacities97 AxialCompressionDesigner, ICombinedForcesAxialTensionCapacities97 AxialTensionDesigner, ICombinedForcesMomentAmplificationIntermediateResults97 MomentAmplificationDesigner)
		{
			return new CMemberDesignerCombinedActions97(mDesignCode, mResultCalculator, mMember, Force, BendingDesigner, AxialCompressionDesigner, AxialTensionDesigner, MomentAmplificationDesigner);
		}

		protected CMemberDesignerSeismicProvisions97 CreateSeismicProvisionsDesigner(CForce Force, ICombinedForcesAxialCompressionCapacities97 AxialCompressionDesigner, ICombinedForcesBendingCapacities97 BendingDesigner, ICombinedForcesShearCapacitiess97 ShearDesigner)
		{
			return new CMemberDesignerSeismicProvisions97(mDesignCode, mResultCalculator, mMember, Force, AxialCompressionDesigner, BendingDesigner, ShearDesigner);
		}

		/// <summary>
		/// Moment amplification is built first because bending, shear and combined actions take it,
		/// and bending comes before shear, combined actions and seismic, so each designer exists
		/// before those that take it.
		/// </summary>
		protected override void CreateDesigners(List<CDesigner<CMember97, CForce, IMemberDesignResults97>> Designers, CForce Force)
		{
			var momentAmplificationDesigner = CreateMomentAmplificationDesigner(Force);
			var bendingDesigner = CreateBendingDesigner(Force, momentAmplificationDesigner);
			var shearDesigner = CreateShearDesigner(Force, bendingDesigner, momentAmplificationDesigner);
			var axialCompressionDesigner = CreateAxialCompressionDesigner(Force);
			var axialTensionDesigner = CreateAxialTensionDesigner(Force);
			var combinedActionsDesigner = CreateCombinedActionsDesigner(Force, bendingDesigner, axialCompressionDesigner, axialTensionDesigner, momentAmplificationDesigner);
			var seismicProvisionsDesigner = CreateSeismicProvisionsDesigner(Force, axialCompressionDesigner, bendingDesigner, shearDesigner);
			// Added in the same dependency order: each designer in the list follows every designer
			// it was given.
			Designers.Add(momentAmplificationDesigner);
			Designers.Add(bendingDesigner);
			Designers.Add(shearDesigner);
			Designers.Add(axialCompressionDesigner);
			Designers.Add(axialTensionDesigner);
			Designers.Add(combinedActionsDesigner);
			// The seismic designer is always constructed but joins the list only when the force
			// applies seismic provisions, so six or seven designers are added per force.
			if (Force.IsSeismicProvisionApply) Designers.Add(seismicProvisionsDesigner);
		}

		#endregion

		public CMemberDesign97(IDesignCode97 DesignCode, CResultCalculator ResultCalculator, CMember97 Member, CreateMember createMember) : base(Member)
		{
			mDesignCode = DesignCode;
			mResultCalculator = ResultCalculator;
			mMember = Member;
			m_CreateMember = createMember;

		}

		/// <summary>
		/// CloneWithNewSection needs the factory to return a CMemberDesign97.
		/// </summary>
		public delegate IMemberDesign97 CreateMember(ISection Section, CMaterial Material, double Length);

		/// <summary>
		/// The cast throws for any other IMemberDesign97 type, and the as-conversion needs a
		/// CMemberDesign97 to reach its member. Design criteria are then copied across, so only the
		/// section differs from this design.
		/// </summary>
		protected override CMemberDesign<CMember97, IMemberDesignCriteria97, CForce, CForces, IMemberDesignResults97> CloneWithNewSection(ISection newSection)
		{
			var result = (CMemberDesign<CMember97, IMemberDesignCriteria97, CForce, CForces, IMemberDesignResults97>)m_CreateMember(newSection, mMember.Material, mMember.Length);
			var newMember = result as CMemberDesign97;
			mMember.CopyDesignCriteriaTo(newMember.mMember);
			return result;
		}
	}
}
