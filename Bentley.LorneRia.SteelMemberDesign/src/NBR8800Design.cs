/*
 * Wraps the library's NBR 8800-08 code so that one object serves both as the member being designed
 * and as the results of its latest Design call. CreateMemberDesign builds a uniform or tapered
 * library member from a station's section and material, Design runs the forces on it, and the
 * result properties then read the stored member results. Each Design call replaces those results,
 * so every reference returned earlier shows the newest ones.
 */
using System.Collections.Generic;
using NBRSteelDesignLibrary.NBR_8800_08;
using NBRSteelDesignLibrary.NBR_8800_08.Member;
using SteelSectionsLibrary;
using SteelDesignLibrary;
using NBRSteelDesignLibrary;
using Bentley.Structural.Units;
using Bentley.Structural.SteelDesign;

namespace Bentley.LorneRia.SteelMemberDesign
{
	class NBR8800Design : INBRMember, INBRDesignResults
	{
		private INBR_8800Code<IMemberDesign08, IMemberDesignCriteria08, IForce, IForces, IMemberDesignResults08> m_code;
		private IMemberDesign08 m_member;
		private IMemberDesignResults08 m_memberDesignResults;

		public NBR8800Design()
		{
			m_code = NBRSteelDesignLibrary.NBRSteelDesign.CreateNBR_8800_08Code();
		}

		public INBRMember CreateMemberDesign( DesignStationNBR station, Quantity memberLength, MemberSectionType memberSectionType)
		{
			// A section type other than the three tested leaves the previously built member, or
			// null, in place.
			if (memberSectionType == MemberSectionType.Uniform)
			{
				m_member = m_code.CreateMember(station.Section, station.Material, memberLength.Value);
			}
			if (memberSectionType == MemberSectionType.TaperedBuiltUpI || memberSectionType == MemberSectionType.TaperedGeneral)
			{
				m_member = m_code.CreateTaperedMember(station.Section, station.Material, memberLength.Value);
			}			

			return this;
		}

		public NBRSteelDesignLibrary.NBR_8800_08.Member.IMemberDesignCriteria08 DesignCriteria
		{
			get
			{
				if (m_member == null)
				{
					return null;
				}
				return m_member.Criteria;
			}
		}

		public NBRSteelDesignLibrary.NBR_8800_08.Member.ISingleAngleMemberDesignCriteria08 SingleAngleDesignCriteria
		{
			get
			{
				// These read m_member without the null test that DesignCriteria makes, so
				// CreateMemberDesign must have set a member first.
				return m_member.Criteria.SingleAngleMemberDesignCriteria;
			}
		}

		public NBRSteelDesignLibrary.NBR_8800_08.Member.ITaperedMemberDesignCriteria08 TaperedDesignCriteria
		{
			get
			{
				return m_member.Criteria.TaperedMemberDesignCriteria;
			}
		}

		public INBRDesignResults Design(IForces forces)
		{
			// With no member nothing is designed, and the previous results stay in place.
			if (m_member != null)
			{
				m_memberDesignResults = (m_member as SteelDesignLibrary.IMemberDesign<IMemberDesignCriteria08,IForce, IForces, IMemberDesignResults08>).Design(forces);
			}
			return this;
		}

		public IForces CreateForces()
		{
			return m_code.CreateForces();
		}

		public IReferenceConverter ReferenceConverter()
		{
			return null;
		}

		public NBRSteelDesignLibrary.NBR_8800_08.IMemberDesignResults08 DesignResults
		{
			get
			{
				return m_memberDesignResults;
			}
		}

		public IReadOnlyList<int> Warnings
		{
			get
			{
				// Returns a new list on each read, so a caller can keep it without it changing
				// under later Design calls.
				return new List<int>(m_memberDesignResults.Warnings);
			}
		}

		public IForces Forces
		{
			get
			{
				return m_memberDesignResults.Forces;
			}
		}
	}
}
