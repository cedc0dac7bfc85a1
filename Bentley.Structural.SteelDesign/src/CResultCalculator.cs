/*
 * Runs result functions and wraps their values as intermediate results, capacities or interaction
 * capacities. With tracking on, each run pushes a fresh CReferences onto a per-thread stack, and
 * every AddReference call during the function goes to the top of that stack. Nested runs therefore
 * collect their own references, and the outer run's list is back on top once the inner one pops.
 * The tracking switch is one static flag shared by all threads and instances, while each thread
 * has its own stack. With tracking off, results carry null references and AddReference does
 * nothing.
 */
using System.Collections.Generic;

namespace Bentley.Structural.SteelDesign
{
    public class CResultCalculator
    {
        /// <summary>
        /// Static and not per thread, so TrackReferences changes behaviour for every calculator on
        /// every thread.
        /// </summary>
        static bool s_trackReferences;
        static System.Threading.ThreadLocal<Stack<CReferences>> s_referencesStack;

        static CResultCalculator()
        {
            // The factory runs once per thread on first access, giving each thread its own stack.
            s_referencesStack = new System.Threading.ThreadLocal<Stack<CReferences>>(() => { return new Stack<CReferences>(10); });
            // Initial stack size of 10.
        }

        public CResultCalculator()
        {
        }

        public static void TrackReferences(bool track)
        {
            s_trackReferences = track;
        }

        CIntermediateResult ExecuteCalculateFunction(DResultFunction resultFunction)
        {
            if (s_trackReferences)
            {
                // This overload never allows duplicate references.
                bool allowDuplicateReferences = false;
                return ExecuteCalculateFunctionWithReferences(resultFunction, allowDuplicateReferences);
            }
            else
            {
                return ExecuteCalculateFunctionWithoutReferences(resultFunction);
            }
        }

        CIntermediateResult ExecuteCalculateFunction(DResultFunction resultFunction, bool allowDuplicateReferences)
        {
            if (s_trackReferences)
            {
                return ExecuteCalculateFunctionWithReferences(resultFunction, allowDuplicateReferences);
            }
            else
            {
                return ExecuteCalculateFunctionWithoutReferences(resultFunction);
            }
        }

        CIntermediateResult ExecuteCalculateFunctionWithReferences(DResultFunction resultFunction, bool allowDuplicateReferences)
        {
            try
            {
                var References = new CReferences();
                if (allowDuplicateReferences)
                {
                    References.AllowDuplicateReferences();
                }
                // Pushed before resultFunction runs, because AddReference writes to whatever is on
                // top of this thread's stack.
                PushReferences(References);

                double? result = resultFunction();
                // A null result returns null and the collected references are discarded without
                // being finished; the finally block still pops.
                if (result == null)
                {
                    return null;
                }

                // Finished before being attached, so readers can use Count and the indexer, which
                // require a fully built list.
                References.FinishedBuilding();
                return new CIntermediateResult(result.Value, References);
            }
            finally
            {
                // Popping in finally keeps the stack balanced when the function throws or returns
                // null, so the enclosing calculation's references are on top again afterwards.
                PopReferences();
            }
        }

        CIntermediateResult ExecuteCalculateFunctionWithoutReferences(DResultFunction resultFunction)
        {
            double? Result = resultFunction();

            //exit if Result is Nothing
            if (Result == null)
            {
                return null;
            }

            return new CIntermediateResult(Result.Value, null); // null references because it is not tracking references.
        }

        public CIntermediateResult CalculateIntermediateResult(DResultFunction resultFunction)
        {
            // Passes the tracking flag as the duplicate setting, so whenever tracking is on,
            // duplicate references are allowed for this run.
            return ExecuteCalculateFunction(resultFunction, s_trackReferences);
        }

        public CIntermediateResult CalculateIntermediateResult(DResultFunction ResultFunction, bool allowDuplicateReferences)
        {
            return ExecuteCalculateFunction(ResultFunction, allowDuplicateReferences);
        }

        public CCapacity CalculateCapacity(DResultFunction resultFunction, double demand)
        {
            // Same flow, also with the tracking flag as the duplicate setting. Null when the
            // function gives no value; otherwise the value and references are wrapped with the
            // demand.
            CIntermediateResult Result = ExecuteCalculateFunction(resultFunction, s_trackReferences);
            if (Result == null)
            {
                return null;
            }
            else
            {
                return new CCapacity(Result.Value, Result.References, demand);
            }
        }

        public CCapacity CalculateInteractionCapacity(DResultFunction resultFunction, double limit)
        {
            CIntermediateResult Result = ExecuteCalculateFunction(resultFunction, s_trackReferences);
            if (Result == null)
            {
                return null;
            }

            // The limit is stored in the demand slot, and CInteractionCapacity divides by it to
            // get the ratio.
            return new CInteractionCapacity(Result.Value, Result.References, limit);
        }

        void PushReferences(CReferences references)
        {
            s_referencesStack.Value.Push(references);
        }

        void PopReferences()
        {
            s_referencesStack.Value.Pop();
        }

        public bool IsTrackingReferences()
        {
            return s_trackReferences;
        }

        public void AddReference(int referenceNumber, EPriority priority)
        {
            if (!s_trackReferences)
            {
                return;
            }

            Stack<CReferences> s = s_referencesStack.Value;
            // A reference added outside any calculation on this thread is ignored instead of
            // failing.
            if (s.Count == 0)
            {
                return;
            }
            s.Peek().AddReference(new CReference(referenceNumber, priority));
        }

        /// <summary>
        /// A reference given without a priority counts as a normal (Medium) one.
        /// </summary>
        public void AddReference(int referenceNumber)
        {
            AddReference(referenceNumber, EPriority.Medium);
        }

        public void AddReference(CReference reference)
        {
            // A null reference is ignored, like any reference added while tracking is off.
            if (!s_trackReferences || reference == null)
            {
                return;
            }

            Stack<CReferences> s = s_referencesStack.Value;
            if (s.Count == 0)
            {
                return;
            }

            s.Peek().AddReference(reference);
        }

        public void AddWarning(int warning)
        {
            WarningList.Add(warning);
        }

    }
}
