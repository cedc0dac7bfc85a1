using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AiscSteelDesign.AISC360_10
{
	/// <summary>
	/// CMemberDesignCriteriaResultsFiller2010
	/// </summary>
	/// <remarks>
	/// This class fills in the member design criteria results.
	/// </remarks>
	internal class CMemberDesignCriteriaResultsFiller2010
	{
		/// <summary>
		/// The current member.
		/// </summary>
		private readonly CMember mMember;

		/// <summary>
		/// AssignDesignCriteria
		/// </summary>
		/// <param name="Results"></param>
		private void AssignDesignCriteria( IMemberDesignResults2010 Results )
		{
		}	

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="Member"></param>
		public CMemberDesignCriteriaResultsFiller2010( CMember Member )
		{
			mMember = Member;
		}

		/// <summary>
		/// CreateResults
		/// </summary>
		/// <param name="Forces"></param>
		/// <returns></returns>
		public IMemberDesignResults2010 CreateResults( CForces Forces )
		{
			// A fresh results object is created on every call from the given forces.
			// AssignDesignCriteria is applied to it before it is returned.
			CMemberDesignResults2010 Results = new CMemberDesignResults2010( Forces );
			AssignDesignCriteria( Results );
			return Results;
		}
	}
}
