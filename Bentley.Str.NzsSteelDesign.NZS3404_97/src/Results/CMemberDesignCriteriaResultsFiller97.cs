/*
 * Builds the member design results for a set of forces and fills their design-criteria part from
 * the member. CreateResults constructs CMemberDesignResults97 and then calls AssignDesignCriteria.
 * That method copies the lengths straight from CMember97. It also turns each factor getter into a
 * DResultFunction that CResultCalculator evaluates into a CIntermediateResult.
 */
using Bentley.Str.NzsSteelDesign.NZS3404_97.DesignCode;
using Bentley.Str.NzsSteelDesign.NZS3404_97.Member;
using Bentley.Structural.SteelDesign;

namespace Bentley.Str.NzsSteelDesign.NZS3404_97.Results
{
    internal class CMemberDesignCriteriaResultsFiller97
	{
        #region Member variables
        private readonly IDesignCode97 mDesignCode;
        private readonly CResultCalculator mResultCalculator;
        private readonly CMember97 mMember;
        #endregion

		#region Constructors & Destructor
        public CMemberDesignCriteriaResultsFiller97(IDesignCode97 DesignCode, CResultCalculator ResultCalculator, CMember97 Member)
		{
            mDesignCode = DesignCode;
            mResultCalculator = ResultCalculator;
            mMember = Member;
		}
		#endregion

		#region  Methods -  private
        /// <summary>
        /// Wraps GetktBending with a fixed location so that it fits the parameterless
        /// DResultFunction delegate; the bottom version below does the same for ELocation.Bottom.
        /// </summary>
        private double? GetktBendingTop()
        {
            return mMember.GetktBending(ELocation.Top);
        }

        private double? GetktBendingBot()
        {
            return mMember.GetktBending(ELocation.Bottom);
        }

        /// <summary>
        /// Lengths are read once as plain doubles. The factor getters are handed to the calculator
        /// as delegates, so it runs them and builds the intermediate results. The x getters feed
        /// the r properties and the y getters feed the t properties.
        /// </summary>
        private void AssignDesignCriteria(IMemberDesignResults97 Results)
        {
            Results.MemberDesignCriteriaResults.ker = mResultCalculator.CalculateIntermediateResult(new DResultFunction(mMember.Getkex));
            Results.MemberDesignCriteriaResults.ket = mResultCalculator.CalculateIntermediateResult(new DResultFunction(mMember.Getkey));
            Results.MemberDesignCriteriaResults.KtAxialTension = mResultCalculator.CalculateIntermediateResult(new DResultFunction(mMember.GetKtAxialTension));
            Results.MemberDesignCriteriaResults.Lz = mMember.GetLz();
            Results.MemberDesignCriteriaResults.UnbracedLengthBendingBot = mMember.GetUnbracedLengthBendingBot();
            Results.MemberDesignCriteriaResults.UnbracedLengthBendingTop = mMember.GetUnbracedLengthBendingTop();
            Results.MemberDesignCriteriaResults.UnbracedLengthCompressionr = mMember.GetUnbracedLengthCompressionr();
            Results.MemberDesignCriteriaResults.UnbracedLengthCompressiont = mMember.GetUnbracedLengthCompressiont();

            Results.MemberDesignCriteriaResults.ktBendingTop = mResultCalculator.CalculateIntermediateResult(new DResultFunction(this.GetktBendingTop));
            Results.MemberDesignCriteriaResults.ktBendingBot = mResultCalculator.CalculateIntermediateResult(new DResultFunction(this.GetktBendingBot));
        } 
		#endregion

		#region  Methods -  Public
		/// <summary>
		/// AssignDesignCriteria runs before the object is returned, so callers receive results
		/// whose design-criteria section is already filled.
		/// </summary>
		public IMemberDesignResults97 CreateResults(CForces Forces)
		{
            CMemberDesignResults97 results = new CMemberDesignResults97(Forces);
            this.AssignDesignCriteria(results);
            return results;
		} 
		#endregion
	}
}
