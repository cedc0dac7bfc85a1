/*
 * Lets WPF bindings validate unsigned-integer input by forwarding each value to a UintValidation
 * built with the chosen nullability.
 */
using System.Globalization;
using System.Windows.Controls;

namespace Bentley.LorneRia.DesktopControls
{
    internal class UintValidationRule : ValidationRule
    { 
        private UintValidation m_uintValidation;

        public UintValidationRule(bool IsNullable)
        {
            m_uintValidation = new UintValidation(IsNullable);
        }
        // IsNullable = false
        public UintValidationRule() : this(false)
        {           
           m_uintValidation = new UintValidation(false);
        }

        /// <summary>
        /// cultureInfo is not passed on; the result, error text included, comes straight from
        /// UintValidation.
        /// </summary>
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            return m_uintValidation.Validate(value);
        }

    }    
}
