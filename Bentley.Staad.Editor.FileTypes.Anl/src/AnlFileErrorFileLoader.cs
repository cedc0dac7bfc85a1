namespace Bentley.Staad.Editor.FileTypes.Anl
{
    using Bentley.Staad.Editor.Shared.Data;
    using Bentley.Staad.Editor.Shared.FileTypes;
    using System.Collections.Generic;

    /// <summary>
    /// ANL File Error File Loader Class
    /// </summary>
    public class AnlFileErrorFileLoader : IErrorFileLoader
    {
        #region Public Properties

        /// <summary>
        /// Error messages
        /// </summary>
        public List<ErrorMessage> ErrorMessageList
        {
            get
            {
                // Created on first read and reused after that, so every caller shares one list
                // instance.
                return _mErrorMessages ?? (_mErrorMessages = new List<ErrorMessage>());
            }
        }

        /// <summary>
        /// Load error file
        /// </summary>
        /// <param name="errorFilename">Error File Name</param>
        /// <returns>Returns list of error messages</returns>
        public List<ErrorMessage> LoadErrorFile(string errorFilename)
        {
            // The file name is not read; this always returns the shared list, which is created
            // empty.
            return ErrorMessageList;
        }

        #endregion

        #region Private Fields

        /// <summary>
        /// Error message list
        /// </summary>
        private List<ErrorMessage> _mErrorMessages;

        #endregion
    }
}
