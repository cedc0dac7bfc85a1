using System;
using Bentley.Structural.SteelDesign;
using System.Collections.Generic;

namespace SteelDesignLibrary
{
    /// <summary>
    /// Abstract base class for the class iterating a set of forces
    /// </summary>
    /// <typeparam name="M">Member implementation</typeparam>
    /// <typeparam name="DC">Design criteria implementation</typeparam>
    /// <typeparam name="F">Force type</typeparam>
    /// <typeparam name="FS">Forces implementation</typeparam>
    /// <typeparam name="MDR">Results implementation</typeparam>
    public abstract class CMemberDesign<M, DC, F, FS, MDR> : IMemberDesign<DC, F, FS, MDR> 
        where M : CMember, DC 
        where DC : IMemberDesignCriteria 
        where F : IForceBase
        where FS : IForces<F, FS>
        where MDR : IMemberDesignResults<F, FS>
    {
        /// <summary>
        /// Base implementation of member design
        /// </summary>
        /// <param name="Member"></param>
        public CMemberDesign(M Member)
        {
            mMember = Member;
        }

        protected abstract MDR CreateResults(FS Forces);

        protected abstract void CreateDesigners(List<CDesigner<M, F, MDR>> Designers, F Force);

        /// <summary>
        /// Iterates through the list of forces processing each one into the results.
        /// </summary>
        /// <param name="Forces">Forces list</param>
        public MDR Design(FS Forces)
        {
            // Cleared first, so warnings from an earlier Design call do not reach these results.
            WarningList.Clear();
            // Runs once per call, before any designers are created, so shared setup is ready for
            // every force.
            SetupDesign();

            MDR Results = CreateResults(Forces);

            for (int Index = 0; Index < Forces.Count; Index++)
            {
                // Designers are created fresh for each force, so no designer state carries over
                // between load cases.
                List<CDesigner<M, F, MDR>> Designers = new List<CDesigner<M, F, MDR>>();

                CreateDesigners(Designers, Forces[Index]);
                // All designers for this force finish Design before any of them writes into
                // Results.
                RunDesigners(Designers);
                AssignResults(Designers, Results, Index);
            }
            
            // Copied once after every force is processed, keeping only unique warnings.
            foreach (int Warning in WarningList.UniqueWarnings())
                Results.Warnings.Add(Warning);

            return Results;
        }

        /// <summary>
        /// The member itself serves as the design criteria.
        /// </summary>
        public DC Criteria
        {
            get { return mMember; }
        }

        private void RunDesigners(List<CDesigner<M, F, MDR>> Designers)
        {
            foreach (CDesigner<M, F, MDR> Designer in Designers)
                Designer.Design();
        }

        private void AssignResults(List<CDesigner<M, F, MDR>> Designers, MDR Results, int Index)
        {
            foreach (CDesigner<M, F, MDR> Designer in Designers)
                Designer.AssignResults(Results, Index);
        }
        
        /// <summary>
        /// Derived class can override this function to set up any variables that are common to both
        /// sides of member calculations
        /// </summary>
        virtual protected void SetupDesign()
        {
        }            

        /// <summary>
        /// Member instance
        /// </summary>
        private readonly M mMember;
    }
}
