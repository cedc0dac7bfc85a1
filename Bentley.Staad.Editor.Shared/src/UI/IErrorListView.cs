using Bentley.Staad.Editor.Shared.Data;
using System.Collections.Generic;

namespace Bentley.Staad.Editor.Shared.UI
{
    /// <summary>
    /// Defines the various activities supported by an Error list panel.
    /// Clients can invoke any one of these methods to cause an error messages
    /// to be shown on the Errors tab (if the client decides on showing such a tab)
    /// of the error panel.
    /// </summary>
    public interface IErrorListView
    {
        /// <summary>
        /// Method that is invoked by clients when there is an error/warning/information message
        /// that needs to be displayed to the user. Clients should populate ErrorMessage
        /// structure with the warning message followed by the actual statement that resulted
        /// in the warning with a type associated with this message.
        /// 
        /// Optionally, if a line number can be figured out, that should be stuffed into the
        /// data structure.
        /// </summary>
        /// <param name="senderView">The client creating this message. This is to supply a view context.</param>
        /// <param name="errorMessage">The actual message for the error.</param>
        void DisplayErrorMessage(object senderView, ErrorMessage errorMessage);

        /// <summary>
        /// A method to post the error messages in bulk to the error list view.
        /// </summary>
        /// <param name="senderView">The message originator.</param>
        /// <param name="errorMessageList">The list of messages to be posted as a bulk.</param>
        void DisplayErrorMessageList(object senderView, IEnumerable<ErrorMessage> errorMessageList);

        /// <summary>
        /// A method to clear the error messages from the error list view.
        /// </summary>
        void ClearErrorMessageList();
    }
}
