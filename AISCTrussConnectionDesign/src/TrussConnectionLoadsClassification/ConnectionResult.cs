/*
 * Holds the branches assigned to one connection of a given type, keyed by branch number so that
 * each branch appears at most once. The classifiers fill it through Add, and BracesResults returns
 * a fresh array for reporting.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace AISCTrussConnectionDesign.TrussConnectionLoadsClassification
{
    internal class ConnectionResult : IConnectionResult
    {
        private readonly ConnectionType m_connectionType;
        private Dictionary<BranchNumber, BranchResults> m_bracesResults;

        public ConnectionResult(ConnectionType connectionType)
        {
            m_connectionType = connectionType;
            m_bracesResults = new Dictionary<BranchNumber, BranchResults>();
        }

        public void Add(BranchNumber brace, double percentage, double axial, double chordLeftAxial, double chordRigthAxial, double jointLoad)
        {
            // A second Add for the same branch throws ArgumentException before the dictionary is
            // changed.
            if (m_bracesResults.ContainsKey(brace))
                throw new ArgumentException();
            m_bracesResults.Add(brace, new BranchResults(brace, percentage, axial, chordLeftAxial, chordRigthAxial, jointLoad));
        }

        public ConnectionType ConnectionType
        {
            get
            {
                return m_connectionType;
            }
        }

        public BranchResults[] BracesResults
        {
            get
            {
                // The order follows the dictionary's enumeration of its values.
                return m_bracesResults.Values.ToArray();
            }
        }
    }
}
