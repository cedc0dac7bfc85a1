/*
 * Exception for a failed plate creation. Message puts the text for the error code, a newline, and
 * Import.ERROR_PlateCreationFailed filled with the plate id.
 */
using Bentley.LorneRia.Resources;

namespace Bentley.LorneRia.StaadImportExport
{
    using System;

    public class PlateCreationException : Exception
    {
        private int m_openStaadErrorCode;
        private int m_plateId;
        public PlateCreationException(int openStaadErrorCode, int plateId)
        {
            this.m_openStaadErrorCode = openStaadErrorCode;
            this.m_plateId = plateId;
        }

        public override string Message
        {
            get
            {
                string errorMessage = OpenStaadException.GetMessage(this.m_openStaadErrorCode);
                string detailError = string.Format(Import.ERROR_PlateCreationFailed, this.m_plateId);
                return string.Join(Environment.NewLine, errorMessage, detailError);
            }
        }
    }
}
