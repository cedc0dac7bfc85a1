using System;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.Staad.Editor.Shared.EventArgs
{
    /// <summary>
    /// Event arguments that are sent by the data module when the data processing is completed.
    /// This is basically a structure to hold the error/warning and output messages that were produced
    /// by the processing module.
    /// </summary>
    public class RunCompletedEventArgs : System.EventArgs
    {
        /// <summary>
        /// Indicates whether the processing module completed successfully.
        /// </summary>
        private readonly bool m_isSuccess;

        /// <summary>
        /// A list that contains the error/warning messages as produced by the processing module.
        /// The messages are wrapped in ErrorOccuredEventArgs so that the message view can directly use
        /// whatever it received from the module.
        /// </summary>
        private readonly List<ErrorOccuredEventArgs> m_errorEventArgsList = new List<ErrorOccuredEventArgs>();

        /// <summary>
        /// The list of ouput messages as received from the processing module that will be sent
        /// to output message view.
        /// </summary>
        private readonly List<PostOutputMessageEventArgs> m_postOutputEventArgsList = new List<PostOutputMessageEventArgs>();

        /// <summary>
        /// The list to hold the error messages as received from data module.
        /// </summary>
        public System.Collections.Generic.List<ErrorOccuredEventArgs> ErrorEventArgsList => m_errorEventArgsList;

        /// <summary>
        /// This exposes the internal list itself. A handler that adds or removes items changes what
        /// later handlers see.
        /// </summary>
        public System.Collections.Generic.List<PostOutputMessageEventArgs> PostOutputEventArgsList => m_postOutputEventArgsList;

        /// <summary>
        /// Flag that indicates that the result of the data processing is a success or failure.
        /// </summary>
        public bool IsSuccess => m_isSuccess;

        /// <summary>
        /// Constructor that accepts the result of the data processing, the error and ouput messages as
        /// produced by the data processing module.
        /// 
        /// The lists are duplicated here so that the caller does not have to worry about the life of
        /// the lists passed in. They are duplicated within the constructor itself.
        /// </summary>
        /// <param name="isSuccess">Whether the data processing was success or not.s</param>
        /// <param name="errorList">The error/warning message list if any produced from data processing.</param>
        /// <param name="outputMessageList">The output message list if any produced from data processing.</param>
        public RunCompletedEventArgs(bool isSuccess, List<ErrorOccuredEventArgs> errorList,
                                                     List<PostOutputMessageEventArgs> outputMessageList)
        {
            this.m_isSuccess = isSuccess;

            // Null or empty input leaves the owned list empty, so neither list property ever
            // returns null.
            if (errorList != null && errorList.Count > 0)
            {
                // The list is freshly created, so Clear has nothing to remove. AddRange copies the
                // references, so later changes to the caller's list do not show here. The message
                // objects themselves are still shared.
                this.m_errorEventArgsList.Clear();
                this.m_errorEventArgsList.AddRange(errorList);
            }

            if (outputMessageList != null && outputMessageList.Count > 0)
            {
                this.m_postOutputEventArgsList.Clear();
                this.m_postOutputEventArgsList.AddRange(outputMessageList);
            }
        }
    }
}
