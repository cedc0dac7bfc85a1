using System.Windows.Controls;

namespace Bentley.LorneRia.DesktopControls
{
    /// <summary>
    /// Checks an editor's text before it is written: Validate gives the result and message,
    /// ValidateWithException throws EditorValidationException with the message.
    /// </summary>
    internal interface IValidation
    {
        ValidationResult Validate(object value);

        void ValidateWithException(object value);
    }
}
