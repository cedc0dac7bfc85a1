/*
 * Runs design checks for one member over a collection of force cases and, in the Design overloads,
 * searches for a section whose largest ratio stays within a limit. Check and CheckFast call
 * SetupDesign, get a results object from CreateResults, and for each case run the subclass's
 * designers and write their results at that case's index, optionally pruning non-critical cases,
 * before sealing the results. CheckFast stops at the first failing case, which lets the Design
 * loops reject a section early; a full Check is run only when no section passes. A busy flag
 * rejects a second check, or a change to CanRemoveNonCriticalCapacities, while one is running.
 */
using System.Collections.Generic;
using Bentley.Structural.Threading;
using SteelSectionsLibrary;
using System.Threading.Tasks;

namespace Bentley.Structural.SteelDesign
{
    /// <summary>
    /// M must be a CMember that is also the criteria type DC, which is what lets Criteria return
    /// the member itself.
    /// </summary>
    public abstract class CMemberDesign<M, DC, F, FS, MDR> : IMemberDesign<DC, F, FS, MDR>
        where M : CMember, DC
        where DC : IMemberDesignCriteria
        where F : CForceBase, new()
        where FS : CForces<F>
        where MDR : IMemberDesignResults<F, FS>
    {
        public CMemberDesign(M Member)
        {
            mMember = Member;
            m_currentlyChecking = false;
            m_canRemoveNonCriticalCapacities = true;
        }

        public MDR Check(FS Forces)
        {
            // Refuses to start while another check on this instance is running; the throw comes
            // before the try, so it leaves the running check's flag alone.
            if (m_currentlyChecking)
                throw new System.Exception("Multiple threads checking simultaneously");

            try
            {
                m_currentlyChecking = true;
                // SetupDesign runs first so a subclass can prepare per-check state before any
                // results or designers exist.
                SetupDesign();

                MDR designResults = CreateResults(Forces);
                // The generic MDR can't be cast straight to the class, so the cast goes through
                // object; CreateResults must return a CMemberDesignResults<F, FS> subclass or this
                // throws InvalidCastException.
                CMemberDesignResults<F, FS> designResultsInternal = (CMemberDesignResults<F, FS>)(object)designResults;
                designResultsInternal.CanRemoveNonCriticalCapacities = m_canRemoveNonCriticalCapacities;
                var deferredRemovals = new List<int>();

                for (int c = 0; c < Forces.Count; ++c)
                {
                    // Each force case gets its own designers, created by the subclass for that
                    // force, and all of them run before any writes its result at index c.
                    var designers = new List<CDesigner<M, F, MDR>>(10);
                    CreateDesigners(designers, Forces[c]);
                    RunDesigners(designers);
                    AssignResults(designers, designResults, c);
                    designers.Clear();

                    if (m_canRemoveNonCriticalCapacities)
                    {
                        // A case that no capacity marks critical is dropped at once, while one
                        // that is critical now is kept and tested again after every case has been
                        // assigned.
                        if (!designResultsInternal.IsIndexCritical(c))
                        {
                            designResultsInternal.RemoveResultsAt(c);
                        }
                        else
                        {
                            deferredRemovals.Add(c);
                        }
                    }
                }

                // Second pass: with all cases in place, deferred indices that are no longer
                // critical are removed.
                foreach (int i in deferredRemovals)
                {
                    if (!designResultsInternal.IsIndexCritical(i))
                    {
                        designResultsInternal.RemoveResultsAt(i);
                    }
                }

                deferredRemovals.Clear();
                deferredRemovals = null;

                // Warnings gathered during the check are deduplicated, then FinishedBuilding seals
                // the results and computes MaxRatio.
                designResultsInternal.SetWarnings(WarningList.UniqueWarnings());
                designResultsInternal.FinishedBuilding();
                return designResults;
            }
            finally
            {
                // Runs on success and on exception, so the instance can check again and warnings
                // don't carry into the next check.
                m_currentlyChecking = false;
                WarningList.Clear();
            }
        }

        public Task<MDR> CheckTask(FS forces)
        {
            // Runs Check on the long-running task scheduler against this same instance.
            return LongRunningTaskScheduler.FactorySingleton.StartNew(() => Check(forces));
        }

        public MDR CheckFast(FS Forces, double maxAllowedRatio)
        {
            if (m_currentlyChecking)
                throw new System.Exception("Multiple threads checking simultaneously");

            try
            {
                m_currentlyChecking = true;
                SetupDesign();

                MDR designResults = CreateResults(Forces);
                CMemberDesignResults<F, FS> designResultsInternal = (CMemberDesignResults<F, FS>)(object)designResults;
                designResultsInternal.CanRemoveNonCriticalCapacities = m_canRemoveNonCriticalCapacities;
                var deferredRemovals = new List<int>();

                for (int c = 0; c < Forces.Count; ++c)
                {
                    var designers = new List<CDesigner<M, F, MDR>>(10);
                    CreateDesigners(designers, Forces[c]);
                    RunDesigners(designers);
                    AssignResults(designers, designResults, c);
                    designers.Clear();

                    // Stops at the first case whose largest ratio exceeds the limit; for example,
                    // with a limit of 1.0 and case 3 at 1.2, cases after 3 are never designed and
                    // case 3 skips pruning.
                    if (designResultsInternal.MaxRatioAtForce(c) > maxAllowedRatio)
                        break;

                    if (m_canRemoveNonCriticalCapacities)
                    {
                        if (!designResultsInternal.IsIndexCritical(c))
                        {
                            designResultsInternal.RemoveResultsAt(c);
                        }
                        else
                        {
                            deferredRemovals.Add(c);
                        }
                    }
                }

                foreach (int i in deferredRemovals)
                {
                    if (!designResultsInternal.IsIndexCritical(i))
                    {
                        designResultsInternal.RemoveResultsAt(i);
                    }
                }

                deferredRemovals.Clear();
                deferredRemovals = null;

                designResultsInternal.SetWarnings(WarningList.UniqueWarnings());
                designResultsInternal.FinishedBuilding();
                return designResults;
            }
            finally
            {
                m_currentlyChecking = false;
                WarningList.Clear();
            }
        }

        /// <summary>
        /// Starts from this member's section and asks SectionChooser for another after each failing
        /// fast check, cloning a design for each new section.
        /// </summary>
        public System.Tuple<ISection, MDR> Design(FS forces, double maxAllowedRatio, NextSectionToTry<MDR> SectionChooser)
        {
            CMemberDesign<M, DC, F, FS, MDR> currentDesign = this;
            ISection currentSection = mMember.Section;
            while (true)
            {
                MDR result = currentDesign.CheckFast(forces, maxAllowedRatio);
                if (result.MaxRatio <= maxAllowedRatio)
                {
                    return new System.Tuple<ISection, MDR>(currentSection, result);
                }

                var nextSection = SectionChooser(currentSection, result);
                if (nextSection == null)
                {
                    result = currentDesign.Check(forces);
                    return new System.Tuple<ISection, MDR>(currentSection, result);
                }

                currentSection = nextSection;
                currentDesign = CloneWithNewSection(nextSection);
            }
        }

        /// <summary>
        /// Tries the sections in list order and returns the first that passes the fast check; a
        /// section that is the same object as this member's reuses this instance instead of a
        /// clone.
        /// </summary>
        public System.Tuple<ISection, MDR> Design(FS forces, double maxAllowedRatio, IReadOnlyList<ISection> sectionsToTry)
        {
            var count = sectionsToTry.Count;
            for (int i = 0; i < count; ++i)
            {
                var nextSection = sectionsToTry[i];
                CMemberDesign<M, DC, F, FS, MDR> currentDesign;
                if (nextSection == mMember.Section)
                {
                    currentDesign = this;
                }
                else
                {
                    currentDesign = CloneWithNewSection(nextSection);
                }

                MDR result = currentDesign.CheckFast(forces, maxAllowedRatio);
                if (result.MaxRatio <= maxAllowedRatio)
                {
                    return new System.Tuple<ISection, MDR>(nextSection, result);
                }

                // On the last section with no pass, a full Check replaces the partial result; an
                // empty list skips the loop and reaches the exception below.
                if (i + 1 == count)
                {
                    result = currentDesign.Check(forces);
                    return new System.Tuple<ISection, MDR>(nextSection, result);
                }
            }

            throw new System.Exception("Reached unreachable code!");
        }

        public Task<System.Tuple<ISection, MDR>> DesignTask(FS forces, double maxAllowedRatio, NextSectionToTry<MDR> SectionChooser)
        {
            return LongRunningTaskScheduler.FactorySingleton.StartNew(() => Design(forces, maxAllowedRatio, SectionChooser));
        }

        public Task<System.Tuple<ISection, MDR>> DesignTask(FS forces, double maxAllowedRatio, IReadOnlyList<ISection> sectionsToTry)
        {
            return LongRunningTaskScheduler.FactorySingleton.StartNew(() => Design(forces, maxAllowedRatio, sectionsToTry));
        }

        public DC Criteria { get { return mMember; } }

        public bool CanRemoveNonCriticalCapacities
        {
            get { return m_canRemoveNonCriticalCapacities; }
            set
            {
                if (m_currentlyChecking) throw new System.Exception("Cannot change CanRemoveNonCriticalCapacities. Checking has already been initiated.");
                m_canRemoveNonCriticalCapacities = value;
            }
        }

        protected virtual void SetupDesign()
        {
        }

        /// <summary>
        /// Must return an object deriving from CMemberDesignResults&lt;F, FS&gt;, because Check and
        /// CheckFast cast to it.
        /// </summary>
        protected abstract MDR CreateResults(FS Forces);

        /// <summary>
        /// Adds the designers for one force case to Designers, which starts empty for each case.
        /// </summary>
        protected abstract void CreateDesigners(List<CDesigner<M, F, MDR>> Designers, F Force);

        protected abstract CMemberDesign<M, DC, F, FS, MDR> CloneWithNewSection(ISection newSection);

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

        private readonly M mMember;
        private bool m_currentlyChecking;
        private bool m_canRemoveNonCriticalCapacities;
    }
}
