/*
 * Collects the connection results of one classification call. Add creates a result of the given
 * type, keeps it and returns it so that the caller can fill it in afterwards. Results copies the
 * current list into a new array in creation order, so branches added before the call are included.
 */
using System.Collections.Generic;
using System.Linq;

namespace AISCTrussConnectionDesign.TrussConnectionLoadsClassification
{
    internal class ClassificationResults
    {
        private List<ConnectionResult> m_ConnectionsResults;

        public ClassificationResults()
        {
            m_ConnectionsResults = new List<ConnectionResult>();
        }

        public ConnectionResult Add(ConnectionType connectionType)
        {
            ConnectionResult connection = new ConnectionResult(connectionType);
            m_ConnectionsResults.Add(connection);
            return connection;
        }

        public IConnectionResult[] Results
        {
            get
            {
                IConnectionResult[] results = m_ConnectionsResults.ToArray();
                return results;
            }
        }
    }
}
