using System;

namespace Bentley.LorneRia.Services.UI.Infrastructure
{
    /// <summary>
    /// Provides information about a dialog help URL to be shown
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class DialogHelpAttribute : Attribute
    {
        /// <summary>
        /// Kept as passed, with no format check; null is accepted and returned as is.
        /// </summary>
        private readonly string mURL;

        /// <summary>
        /// Constructs new attribute to be attached to a certain class
        /// </summary>
        /// <param name="URL">The http URL to display in the form</param>
        public DialogHelpAttribute(string URL)
        {
            mURL = URL;
        }

        /// <summary> Obtains the URL associated with this dialog </summary>
        public string URL
        { get { return mURL; } }
    }
}
