/*
 * Base class for designing one member under one force, with a fixed call order: Design runs
 * InternalDesign once, then AssignResults passes the outcome to a results object at an index.
 * Flags reject a second Design before results are assigned, and reject AssignResults without a
 * finished design. After a successful AssignResults all flags reset, so the same designer can run
 * another cycle.
 */
using System;

namespace Bentley.Structural.SteelDesign
{
    public abstract class CDesigner<M, F, MDR> where M : CMember where F : CForceBase
    {
        readonly M mMember;
        readonly F mForce;

        bool m_designStarted;
        bool m_designFinished;
        bool m_assignResultsCalled;

        protected abstract void InternalDesign();

        protected abstract void InternalAssignResults(MDR Results, int Index);

        public CDesigner(M Member, F Force)
        {
            mMember = Member;
            mForce = Force;
            m_designStarted = false;
            m_designFinished = false;
        }

        public void Design()
        {
            if (m_designStarted)
            {
                throw new Exception("CDesigner.Design called twice");
            }
            // Set before InternalDesign runs, so if InternalDesign throws, the designer stays
            // started but unfinished and later calls to both methods throw.
            m_designStarted = true;

            InternalDesign();
            m_designFinished = true;
        }

        public void AssignResults(MDR Results, int Index)
        {
            if (m_assignResultsCalled)
            {
                throw new Exception("CDesigner.AssignResults called twice");
            }
            m_assignResultsCalled = true;

            if (!m_designFinished)
            {
                throw new Exception("CDesigner.AssignResult call without a finished design");
            }

            InternalAssignResults(Results, Index);
            // Flags reset only after InternalAssignResults returns.
            m_designStarted = false;
            m_designFinished = false;
            m_assignResultsCalled = false;
        }

        /// <summary>
        /// Maps a missing result to null; otherwise returns only the value and drops the
        /// references.
        /// </summary>
        protected static double? IntermediateResultToNullable(CIntermediateResult Result)
        {
            if (Result == null)
            {
                return null;
            }
            else
            {
                return Result.Value;
            }
        }

        protected M GetMember()
        {
            return mMember;
        }

        protected F GetForce()
        {
            return mForce;
        }
    }
}
