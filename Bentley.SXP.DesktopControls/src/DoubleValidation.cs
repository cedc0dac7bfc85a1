using System.Globalization;
using System.Windows.Controls;
using Bentley.LorneRia.Core.Resources;

namespace Bentley.LorneRia.DesktopControls
{
    /// <summary>
    /// Accepts a floating point number in the user's culture (or an empty value when nullable).
    /// </summary>
    internal class DoubleValidation : IValidation
    {
        private readonly bool m_isNullable;

        public DoubleValidation(bool IsNullable)
        {
            m_isNullable = IsNullable;
        }

        public DoubleValidation() : this(false)
        {
        }

        public ValidationResult Validate(object value)
        {
            // Whitespace-only text counts as empty only when nullable. Otherwise it fails the
            // parse below.
            if (m_isNullable && (value == null || string.IsNullOrWhiteSpace(value.ToString())))
            {
                return new ValidationResult(true, null);
            }
            // NumberStyles.Float allows a sign, a decimal point, an exponent and surrounding
            // spaces, but no group separators. In en-US "1e3" passes and "1,000" fails.
            if (value != null && double.TryParse(value.ToString(), NumberStyles.Float, CultureInfo.CurrentCulture, out _))
            {
                return new ValidationResult(true, null);
            }
            // A null value formats as an empty string in the message.
            return new ValidationResult(false, string.Format(LanguageStrings.ERROR_INVALID_FLOATING_POINT_TYPE, value));
        }

        public void ValidateWithException(object value)
        {
            var result = this.Validate(value);
            if (!result.IsValid)
            {
                // ErrorContent is always a formatted string when invalid, so ToString() cannot
                // meet null here.
                throw new EditorValidationException(result.ErrorContent.ToString());
            }
        }
    }
}
