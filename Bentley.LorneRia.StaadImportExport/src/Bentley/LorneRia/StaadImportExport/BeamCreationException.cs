/*
 * Exception for a failed beam creation that keeps the numeric error code, the member id, its two
 * end node ids and one more member id. Message is rebuilt on every read: it takes the text for the
 * code from OpenStaadException.GetMessage, fills Import.ERROR_BeamCreationFailed with the ids, and
 * puts a newline between the two.
 */
using Bentley.LorneRia.Resources;

namespace Bentley.LorneRia.StaadImportExport
{
    using System;

    public class BeamCreationException : Exception
    {
        private readonly int m_openStaadErrorCode;
        private readonly int m_memberId;
        private readonly int m_nodeA;
        private readonly int m_nodeB;
        private readonly int m_pMemberId;

        /// <summary>
        /// Constructor with full arguments.
        /// </summary>
        public BeamCreationException(int openStaadErrorCode, int memberId, int nodeA, int nodeB, int pMemberId)
        {
            this.m_openStaadErrorCode = openStaadErrorCode;
            this.m_memberId = memberId;
            this.m_nodeA = nodeA;
            this.m_nodeB = nodeB;
            this.m_pMemberId = pMemberId;
        }

        public override string Message
        {
            get
            {
                string errorMessage = OpenStaadException.GetMessage(this.m_openStaadErrorCode);
                // The ids go into the format string in the order memberId, nodeA, nodeB,
                // pMemberId, so the resource text must use four placeholders in that order.
                string detailError = string.Format(Import.ERROR_BeamCreationFailed, this.m_memberId, this.m_nodeA, this.m_nodeB, this.m_pMemberId);
                return string.Join(Environment.NewLine, errorMessage, detailError);
            }
        }
    }
}
