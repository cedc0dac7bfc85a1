namespace SteelDesignLibrary
{
    /// <summary>
    /// Abstract base class for the class creating a certain limit value
    /// </summary>
    /// <typeparam name="M">Member type</typeparam>
    /// <typeparam name="F">Force type</typeparam>
    public abstract class CDesigner<M, F, MDR> where M : CMember where F : IForceBase
    {
        /// <summary>
        /// Base class implementation of CDesigner, requiring member and force type for subsequent functionality
        /// </summary>
        /// <param name="Member">Member</param>
        /// <param name="Force">Force</param>
        public CDesigner(M Member, F Force)
        {
            mMember = Member;
            mForce = Force;
        }

        /// <summary>
        /// For each force, every designer's Design runs before any designer's AssignResults.
        /// </summary>
        public abstract void Design();

        /// <summary>
        /// Index is the force's position in the forces list, used as the slot in the result lists.
        /// </summary>
        public abstract void AssignResults(MDR Results, int Index);

        /// <summary>
        /// A missing intermediate result becomes null instead of a number.
        /// </summary>
        protected double? IntermediateResultToNullable(IIntermediateResult Result)
        {
            if (Result == null)
                return null;

            return Result.Value;
        }

        protected M GetMember()
        {
            return mMember;
        }

        /// <summary>
        /// Member type instance
        /// </summary>
        private readonly M mMember;

        /// <summary>
        /// Force type instance
        /// </summary>
        private readonly F mForce;
    }
}
