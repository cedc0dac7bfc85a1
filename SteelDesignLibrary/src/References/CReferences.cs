using System.Collections.Generic;
using System.Text;
using Bentley.Structural.SteelDesign;

namespace SteelDesignLibrary.References
{
    /// <summary>
    /// Clause references attached to one calculated value.
    /// </summary>
    public interface IReferences
    {
        int Count { get; }
        int this[int Index] { get; }
        string ToTextSeparatedByComma();
    }

    /// <summary>
    /// Where the code's calculations record the clauses they apply.
    /// </summary>
    public interface IReferenceList
    {
        void AddReference(int ReferenceID);
        void AddReference(int ReferenceID, EPriority Priority);
    }

    /// <summary>
    /// Collects the references recorded between Enable and Disable.
    /// </summary>
    public interface IReferenceRetriever
    {
        void Reset();
        void Enable();
        void Disable();
        void AllowDuplicateReferences();
        IReferences References { get; }
    }

    /// <summary>
    /// A code's reference list. References are recorded only while enabled (that is, while the result
    /// calculator runs a result function); a reference already recorded is not added again unless
    /// duplicates are allowed. A derived class turns reference IDs into clause text.
    /// </summary>
    public class CReferences : IReferenceList, IReferenceRetriever
    {
        private readonly List<int> mReferences = new List<int>();
        private bool mEnabled;
        private bool mAllowDuplicates;

        public virtual string ToString(int ReferenceID)
        {
            return ReferenceID.ToString();
        }

        public void AddReference(int ReferenceID)
        {
            AddReference(ReferenceID, EPriority.Medium);
        }

        public void AddReference(int ReferenceID, EPriority Priority)
        {
            if (!mEnabled)
                return;

            if (!mAllowDuplicates && mReferences.Contains(ReferenceID))
                return;

            mReferences.Add(ReferenceID);
        }

        public void Reset()
        {
            mReferences.Clear();
            mAllowDuplicates = false;
        }

        public void Enable()
        {
            mEnabled = true;
        }

        public void Disable()
        {
            mEnabled = false;
        }

        public void AllowDuplicateReferences()
        {
            mAllowDuplicates = true;
        }

        /// <summary>
        /// A copy of the references recorded so far.
        /// </summary>
        public IReferences References
        {
            get { return new CReferenceSet(this, mReferences.ToArray()); }
        }

        private class CReferenceSet : IReferences
        {
            private readonly CReferences mOwner;
            private readonly int[] mIDs;

            public CReferenceSet(CReferences Owner, int[] IDs)
            {
                mOwner = Owner;
                mIDs = IDs;
            }

            public int Count { get { return mIDs.Length; } }

            public int this[int Index] { get { return mIDs[Index]; } }

            public string ToTextSeparatedByComma()
            {
                var Text = new StringBuilder();
                foreach (int ID in mIDs)
                {
                    if (Text.Length > 0)
                        Text.Append(", ");
                    Text.Append(mOwner.ToString(ID));
                }
                return Text.ToString();
            }
        }
    }
}
