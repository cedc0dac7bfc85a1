/*
 * Runs the design checks for one Member2016 under the 2016 design code. For each force,
 * CreateDesigners builds one designer per check, sharing the stability designer with tension,
 * compression and bending. The combined-forces designer receives the other five checks it
 * combines. SetupDesign refreshes the member's criteria after the base setup. CloneWithNewSection
 * rebuilds the design for another section through the factory delegate and carries the current
 * criteria across.
 */
using System.Collections.Generic;

namespace Bentley.Structural.AISISteelDesign.AISI2016
{
    internal class MemberDesign2016 : SteelDesign.CMemberDesign<Member.Member2016, Member.IMemberDesignCriteria2016, Force, Forces, IMemberDesignResults2016>, IMemberDesign2016
	{
		#region Delegates
		
		/// <summary>
		/// A delegate type for creating the member design of a section.
		/// </summary>
		public delegate IMemberDesign2016 CreateMember(SteelSectionsLibrary.ISection Section, Material Material, double Length);

		#endregion

		#region Fields

		private readonly Member.Member2016 m_member;
		private readonly DesignCode.IDesignCode2016 m_designCode;
		private readonly SteelDesign.CResultCalculator m_resultCalculator;
		private readonly CreateMember m_createMember;

		#endregion
		
		#region Creation

		protected override IMemberDesignResults2016 CreateResults(Forces forces)
		{
			return new MemberDesignResults2016 ( forces );
		}
        
		/// <summary>
		/// All designers for one force share the design code, result calculator and member.
		/// Stability is built first because three of the others take it, and combined forces is
		/// built after the five it receives. The list order puts dimensional limits first and
		/// combined forces last.
		/// </summary>
		protected override void CreateDesigners(List<SteelDesign.CDesigner<Member.Member2016, Force, IMemberDesignResults2016>> designers, Force force)
		{

			Designers.DesignerStability2016 desStability = new Bentley.Structural.AISISteelDesign.AISI2016.Designers.DesignerStability2016 ( m_designCode, m_resultCalculator, m_member, force );
			Designers.DesignerAxialTension2016 desAxialTension = new Bentley.Structural.AISISteelDesign.AISI2016.Designers.DesignerAxialTension2016 ( m_designCode, m_resultCalculator, m_member, force, desStability );
			Designers.DesignerCrippling2016 desCrippling = new Bentley.Structural.AISISteelDesign.AISI2016.Designers.DesignerCrippling2016 ( m_designCode, m_resultCalculator, m_member, force );
			Designers.DesignerAxialCompression2016 desAxialCompression = new Bentley.Structural.AISISteelDesign.AISI2016.Designers.DesignerAxialCompression2016 ( m_designCode, m_resultCalculator, m_member, force, desStability );
			Designers.DesignerShear2016 desShear = new Bentley.Structural.AISISteelDesign.AISI2016.Designers.DesignerShear2016 ( m_designCode, m_resultCalculator, m_member, force );
			Designers.DesignerBending2016 desBending = new Bentley.Structural.AISISteelDesign.AISI2016.Designers.DesignerBending2016 ( m_designCode, m_resultCalculator, m_member, force, desStability );
			Designers.DesignerCombinedForces2016 desCombinedForce = new Bentley.Structural.AISISteelDesign.AISI2016.Designers.DesignerCombinedForces2016 ( m_designCode, m_resultCalculator, m_member, force, desShear, desBending, desCrippling, desAxialTension, desAxialCompression, desStability );
			Designers.DesignerDimensionalLimits2016 desDimensionalLimits = new Bentley.Structural.AISISteelDesign.AISI2016.Designers.DesignerDimensionalLimits2016 ( m_designCode, m_resultCalculator, m_member, force );

			designers.Add ( desDimensionalLimits );
			designers.Add ( desStability );
			designers.Add ( desAxialTension );
			designers.Add ( desCrippling );
			designers.Add ( desAxialCompression );
			designers.Add ( desShear );
			designers.Add ( desBending );
			designers.Add ( desCombinedForce );
		}

        #endregion

        #region Custom methods

        protected override void SetupDesign()
        {
            base.SetupDesign();
            // The member's design criteria are refreshed only after the base setup has finished.
            m_member.UpdateDesignCriteria();
        }

        protected override SteelDesign.CMemberDesign<Member.Member2016, Member.IMemberDesignCriteria2016, Force, Forces, IMemberDesignResults2016> CloneWithNewSection(SteelSectionsLibrary.ISection newSection)
        {
            // Uses the same material and length with the new section; an unsupported shape makes
            // the factory throw before anything is copied.
            SteelDesign.CMemberDesign<Member.Member2016, Member.IMemberDesignCriteria2016, Force, Forces, IMemberDesignResults2016> newDesign = (SteelDesign.CMemberDesign<Member.Member2016, Member.IMemberDesignCriteria2016, Force, Forces, IMemberDesignResults2016>)m_createMember ( newSection, m_member.Material, m_member.Length );
            MemberDesign2016 members = newDesign as MemberDesign2016;
            // Copies this member's design criteria onto the new member so the redesign keeps the
            // same settings.
            m_member.CopyDesignCriteriaTo(members.m_member);
            return newDesign;
        }

        #endregion

        #region Constructors
		
		public MemberDesign2016 ( DesignCode.IDesignCode2016 designCode, SteelDesign.CResultCalculator resultCalculator, Member.Member2016 member, CreateMember createMemberMethod )
            : base ( member )
		{
			m_member = member;
			m_designCode = designCode;
			m_resultCalculator = resultCalculator;
			m_createMember = createMemberMethod;
		}
		#endregion
	}
}
