/*
 * Accepts every value, including null: Validate always reports success and ValidateWithException
 * never throws.
 */
using System.Windows.Controls;

namespace Bentley.LorneRia.DesktopControls
{
    internal class StringValidation : IValidation
    {
        public ValidationResult Validate(object value)
        {
            return new ValidationResult(true, null);
        }

        public void ValidateWithException(object value)
        {
            return;
        }
    }
}
