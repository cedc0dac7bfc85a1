/*
 * Adapts IntegerValidation to the WPF ValidationRule contract so bindings inside this assembly can
 * check integer input, with nullability chosen once at construction.
 */
using System.Globalization;
using System.Windows.Controls;

namespace Bentley.LorneRia.DesktopControls
{
    internal class IntegerValidationRule : ValidationRule
    { 
        private IntegerValidation m_integerValidation;

        public IntegerValidationRule(bool IsNullable)
        {
            m_integerValidation = new IntegerValidation(IsNullable);
        }
        // IsNullable = false
        public IntegerValidationRule() : this(false)
        {
           m_integerValidation = new IntegerValidation(false);
        }

        /// <summary>
        /// Returns IntegerValidation's result unchanged; the cultureInfo argument is not passed on.
        /// </summary>
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            return m_integerValidation.Validate(value);
        }

    }    
}
