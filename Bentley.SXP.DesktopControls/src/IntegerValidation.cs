/*
 * Validates a value as an Int32 by parsing its text. ValidateWithException turns a failure into an
 * EditorValidationException that carries the formatted message.
 */
using System.Windows.Controls;
using Bentley.LorneRia.Core.Resources;

namespace Bentley.LorneRia.DesktopControls
{
    /// <summary>
    /// Accepts a whole number (or an empty value when nullable).
    /// </summary>
    internal class IntegerValidation : IValidation
    {
        private readonly bool m_isNullable;

        public IntegerValidation(bool IsNullable)
        {
            m_isNullable = IsNullable;
        }

        public IntegerValidation() : this(false)
        {
        }

        public ValidationResult Validate(object value)
        {
            // Only a nullable validator accepts null, empty or whitespace. Without it, null fails
            // here and whitespace fails the parse.
            if (m_isNullable && (value == null || string.IsNullOrWhiteSpace(value.ToString())))
            {
                return new ValidationResult(true, null);
            }
            // Parses the text with int.TryParse: "42" and "-7" pass, while "1.5" and "3000000000"
            // (beyond Int32) fail.
            if (value != null && int.TryParse(value.ToString(), out _))
            {
                return new ValidationResult(true, null);
            }
            return new ValidationResult(false, string.Format(LanguageStrings.ERROR_INVALID_INTEGER_TYPE, value));
        }

        public void ValidateWithException(object value)
        {
            var result = this.Validate(value);
            if (!result.IsValid)
            {
                throw new EditorValidationException(result.ErrorContent.ToString());
            }
        }
    }
}
