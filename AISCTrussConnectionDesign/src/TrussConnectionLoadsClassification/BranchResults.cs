/*
 * Immutable record of one branch's place in a classified connection: the branch, the percentage of
 * its axial assigned there, that axial part, and the chord and joint loads of the whole joint.
 * ConnectionResult creates one per Add call, and ClassificationReport reads BranchNumber, Axial
 * and Percentage from it.
 */
namespace AISCTrussConnectionDesign.TrussConnectionLoadsClassification
{
    public struct BranchResults
    {
        private readonly BranchNumber m_branchNumber;
        private readonly double m_percentage;
        private readonly double m_axial;
        /// <summary>
        /// The chord axials and joint load are the same for every branch of one classification
        /// call, because the classifiers pass them through unchanged.
        /// </summary>
        private readonly double m_chordLeftAxial;
        private readonly double m_chordRigthAxial;
        private readonly double m_jointLoad;

        public BranchResults(BranchNumber branchNumber,
                             double percentage,
                             double axial,
                             double chordLeftAxial,
                             double chordRigthAxial,
                             double jointLoad)
        {
            m_branchNumber = branchNumber;
            m_percentage = percentage;
            m_axial = axial;
            m_chordLeftAxial = chordLeftAxial;
            m_chordRigthAxial = chordRigthAxial;
            m_jointLoad = jointLoad;
        }

        public BranchNumber BranchNumber
        {
            get
            {
                return m_branchNumber;
            }
        }

        public double Percentage
        {
            get
            {
                return m_percentage;
            }
        }

        public double Axial
        {
            get
            {
                return m_axial;
            }
        }

        public double ChordLeftAxial => m_chordLeftAxial;

        public double ChordRigthAxial => m_chordRigthAxial;

        public double JointLoad => m_jointLoad;
    }
}
