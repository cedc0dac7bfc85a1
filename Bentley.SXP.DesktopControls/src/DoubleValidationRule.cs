/*
 * Adapts the shared DoubleValidation check to WPF binding validation, so a binding's
 * ValidationRules can reject text that DoubleValidation refuses; nullability is fixed when the
 * rule is constructed.
 */
using System.Globalization;
using System.Windows.Controls;

namespace Bentley.LorneRia.DesktopControls
{

    public class DoubleValidationRule : ValidationRule
    {        
        private DoubleValidation m_doubleValidation;

        public DoubleValidationRule(bool IsNullable)
        {
            m_doubleValidation = new DoubleValidation(IsNullable);
        }
        // IsNullable = false
        public DoubleValidationRule() : this(false)
        {
           m_doubleValidation = new DoubleValidation(false);
        }

        /// <summary>
        /// The result comes straight from DoubleValidation; the cultureInfo argument is not passed
        /// on.
        /// </summary>
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            return m_doubleValidation.Validate(value);
        }

    }
    
}
