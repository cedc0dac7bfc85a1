/*
 * Checks that a value's text form parses as a 32-bit unsigned integer, optionally letting null or
 * blank input through; ValidateWithException reuses Validate and turns a failure into an
 * EditorValidationException carrying the same message.
 */
using System.Windows.Controls;
using Bentley.LorneRia.Constructs;
using Bentley.LorneRia.Core.Resources;

namespace Bentley.LorneRia.DesktopControls
{
    internal class UintValidation : IValidation
    {
        private readonly bool m_isNullable;

        public UintValidation(bool IsNullable)
        {
            m_isNullable = IsNullable;
        }

        public UintValidation() : this(false)
        {
        }
        
        /// <summary>
        /// Returns true if value represents a valid uint type and false if not.	
        /// </summary>
        public ValidationResult Validate(object value)
        {

            // Blank text passes only when nullable; otherwise value must be non-null, because
            // ToString is called on it.
            if (m_isNullable)
            {
                if (value == null) return new ValidationResult(true, null);
                if (string.IsNullOrWhiteSpace(value.ToString())) return new ValidationResult(true, null);
            }

            // uint.TryParse rejects negatives, fractions and anything above 4294967295: "42"
            // passes, while "-1", "1.5" and "4294967296" fail.
            if ( uint.TryParse(value.ToString(), out _ ))
            {
                return new ValidationResult(true, null);
            }
            else
            {
                return new ValidationResult(false, string.Format(LanguageStrings.ERROR_INVALID_UNSIGNED_INTEGER_TYPE, value));
            }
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
