/*
 * Carries an ErrorMessage as event data, either built from a description, source and type with
 * code 0, or passed in whole; the parameterless constructor leaves ErrorMessage null.
 */
using Bentley.Staad.Editor.Shared.Data;

namespace Bentley.Staad.Editor.Shared.EventArgs
{
    public class ErrorOccuredEventArgs : System.EventArgs
    {
        public ErrorOccuredEventArgs()
        {
            
        }

        public ErrorOccuredEventArgs(string messageDesc, string messageSource, ErrorMessageTypes messageType)
        {
            ErrorMessage = new ErrorMessage(0, messageDesc, messageSource, messageType);
        }

        public ErrorOccuredEventArgs(ErrorMessage errorMessage)
        {
            ErrorMessage = errorMessage;
        }

        public ErrorMessage ErrorMessage { get; private set; }

    }
}
