/*
 * Creates a 2005 member results object from a set of forces for the member given at construction,
 * passing it through AssignDesignCriteria before returning it.
 */
using Bentley.Structural.AiscSteelDesign.AISC360_05.Designer;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AiscSteelDesign.AISC360_05
{
	internal class CMemberDesignCriteriaResultsFiller2005
	{
		/// <summary>
		/// One filler serves one member for its whole lifetime.
		/// </summary>
		private readonly CMember mMember;

		private void AssignDesignCriteria(IMemberDesignResults2005 Results)
		{
		}

		public CMemberDesignCriteriaResultsFiller2005(CMember Member)
		{
			mMember = Member;
		}

		public IMemberDesignResults2005 CreateResults(CForces Forces)
		{
			CMemberDesignResults2005 cMemberDesignResults = new CMemberDesignResults2005(Forces);
			AssignDesignCriteria(cMemberDesignResults);
			return cMemberDesignResults;
		}
	}
}
