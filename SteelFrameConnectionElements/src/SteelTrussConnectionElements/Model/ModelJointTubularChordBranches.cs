/*
 * Models a truss joint made of one chord and up to six branches, each held in a fixed slot chosen
 * by its orientation. The constructor creates a Chord and one Branch per orientation flag set, all
 * sized by the loads count and sharing the connection database; slots whose flag is clear stay
 * null. Equality compares the chord and then each slot, and assigner creation is delegated to the
 * base class's tubular-truss path. Branch1 to Branch6 and HasBranch1 to HasBranch6 read slots 0 to
 * 5 in the order top-right, top, top-left, bottom-left, bottom, bottom-right.
 */
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Database;

using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Model;

namespace SteelTrussConnectionElements.Model
{
    public class ModelJointTubularChordBranches
        : SteelTrussModelJoint, IModelJointTubularChordBranches
    {
        private readonly Chord m_chord;
        /// <summary>
        /// Always six entries; a null entry means no branch in that orientation.
        /// </summary>
        private readonly Branch[] m_branches;

        public ModelJointTubularChordBranches(
            int ID,
            IModelJointDesignLoadsInformation loadsData,
            BranchOrientation branches,
            IConnectionDatabase connectionDatabase,
            SteelTrussConnectionsClasses classes)
            : base(ID, connectionDatabase, loadsData, classes)
        {
            m_chord = new Chord(loadsData.LoadsCount, connectionDatabase);
            m_branches = new Branch[6];
            // Flags are tested independently, so any combination from none to all six is allowed,
            // e.g. Top | Bottom fills only slots 1 and 4.
            if (branches.HasFlag(BranchOrientation.TopRight))
                m_branches[0] = new Branch(loadsData.LoadsCount, connectionDatabase);
            if (branches.HasFlag(BranchOrientation.Top))
                m_branches[1] = new Branch(loadsData.LoadsCount, connectionDatabase);
            if (branches.HasFlag(BranchOrientation.TopLeft))
                m_branches[2] = new Branch(loadsData.LoadsCount, connectionDatabase);
            if (branches.HasFlag(BranchOrientation.BottomLeft))
                m_branches[3] = new Branch(loadsData.LoadsCount, connectionDatabase);
            if (branches.HasFlag(BranchOrientation.Bottom))
                m_branches[4] = new Branch(loadsData.LoadsCount, connectionDatabase);
            if (branches.HasFlag(BranchOrientation.BottomRight))
                m_branches[5] = new Branch(loadsData.LoadsCount, connectionDatabase);
        }
    #region MS Tubular Connections
        public override TrussJointType JointType
        {
            get { return TrussJointType.TubularChordBranches; }
        }

        public override bool Equals(IModelJoint joint, JointComparisonMethod comparisonMethod)
        {
            // Also returns false when joint is null, because the is test fails for null.
            if (!(joint is IModelJointTubularChordBranches))
                return false;

            IModelJointTubularChordBranches j = joint as IModelJointTubularChordBranches;
            if (!m_chord.Equals(j.Chord, comparisonMethod))
                return false;
            
            // Indexes the other joint's Branches with this joint's six indices, so that array must
            // hold at least six entries.
            for (int i = 0; i < m_branches.Length; i++)
            {
                // A slot mismatches either when both sides have a branch that compares unequal, or
                // when exactly one side has one (the XOR); two null slots count as equal and the
                // loop moves on.
                if ((m_branches[i] != null && j.Branches[i] != null && !m_branches[i].Equals(j.Branches[i], comparisonMethod)) ||
                    (m_branches[i] == null ^ j.Branches[i] == null))
                    return false;
            }
            return true;
        }

        public override IAssigner CreateAssigner(ConnectionClassTemplate[] ConnectionClassTemplates)
        {
            // Builds the assigner from the base joint's class data, filtering the templates to
            // tubular-truss ones.
            return this.CreateTubularTrussAssigner(ConnectionClassTemplates);
        }

        public IChord Chord
        {
            get { return m_chord; }
        }
        public IBranch Branch1
        {
            get { return m_branches[0]; }
        }
        public IBranch Branch2
        {
            get { return m_branches[1]; }
        }
        public IBranch Branch3
        {
            get { return m_branches[2]; }
        }
        public IBranch Branch4
        {
            get { return m_branches[3]; }
        }
        public IBranch Branch5
        {
            get { return m_branches[4]; }
        }
        public IBranch Branch6
        {
            get { return m_branches[5]; }
        }
        public IBranch[] Branches
        {
            get
            {
                // Returns the backing array itself, not a copy, seen as IBranch through array
                // covariance; null entries stay at their orientation index.
                IBranch[] branches = m_branches;
                return branches;
            }
        }

        public bool HasBranch1
        {
            get { return m_branches[0] != null; }
        }
        public bool HasBranch2
        {
            get { return m_branches[1] != null; }
        }
        public bool HasBranch3
        {
            get { return m_branches[2] != null; }
        }
        public bool HasBranch4
        {
            get { return m_branches[3] != null; }
        }
        public bool HasBranch5
        {
            get { return m_branches[4] != null; }
        }
        public bool HasBranch6
        {
            get { return m_branches[5] != null; }
        }
        #endregion
    }
}
