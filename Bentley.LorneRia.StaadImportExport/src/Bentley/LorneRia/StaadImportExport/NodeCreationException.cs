/*
 * Exception for a failed node creation that keeps the error code, the node id and its coordinates.
 * Message puts the text for the code from OpenStaadException.GetMessage, a newline, and
 * Import.ERROR_NodeCreationFailed filled with the id and the x, y and z values.
 */
using Bentley.LorneRia.Resources;

namespace Bentley.LorneRia.StaadImportExport
{
    using System;

    public class NodeCreationException : Exception
    {
        private int m_openStaadErrorCode;
        private int m_nodeId;
        private double m_x;
        private double m_y;
        private double m_z;

        public NodeCreationException(int openStaadErrorCode, int nodeId, double x, double y, double z)
        {
            this.m_openStaadErrorCode = openStaadErrorCode;
            this.m_nodeId = nodeId;
            this.m_x = x;
            this.m_y = y;
            this.m_z = z;
        }

        public override string Message
        {
            get
            {
                string errorMessage = OpenStaadException.GetMessage(this.m_openStaadErrorCode);
                // string.Format without a format provider uses CurrentCulture, so 1.5 may show as
                // "1,5" under some cultures.
                string detailError = string.Format(Import.ERROR_NodeCreationFailed, this.m_nodeId, this.m_x, this.m_y, this.m_z);
                return string.Join(Environment.NewLine, errorMessage, detailError);
            }
        }
    }
}
