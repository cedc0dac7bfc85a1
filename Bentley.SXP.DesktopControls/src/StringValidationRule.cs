/*
 * Wraps the accept-everything StringValidation as a WPF ValidationRule, so string bindings can
 * carry a validation rule that never reports an error.
 */
using System.Globalization;
using System.Windows.Controls;

namespace Bentley.LorneRia.DesktopControls
{
    internal class StringValidationRule : ValidationRule
    {
        private StringValidation m_stringValidation;

        public StringValidationRule()
        {
            m_stringValidation = new StringValidation();
        }
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            return m_stringValidation.Validate(value);
        }
    }
}
