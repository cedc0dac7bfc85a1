/*
 * Exposes QuantityValidation as a WPF ValidationRule, so a binding rejects input whose units don't
 * match the example quantity or whose expression fails to evaluate.
 */
using System.Globalization;
using System.Windows.Controls;
using General.Core;
using Bentley.Structural.Units;

namespace Bentley.LorneRia.DesktopControls
{
    internal class QuantityValidationRule : ValidationRule
    { 
        private QuantityValidation m_quantityValidation;

        // ExampleValue determines quantity UNIT and quantity MESSAGE of validation errors
        public QuantityValidationRule(Quantity ExampleValue, bool IsNullable)
        {
            m_quantityValidation = new QuantityValidation(ExampleValue, IsNullable);
        }
        // IsNullable = false
        public QuantityValidationRule(Quantity ExampleValue) : this(ExampleValue, false)
        {
            m_quantityValidation = new QuantityValidation(ExampleValue, false);
        }

        /// <summary>
        /// Delegates to QuantityValidation.Validate; the cultureInfo argument is not used, and the
        /// bare-number parse there uses the current culture instead.
        /// </summary>
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            return m_quantityValidation.Validate(value);
        }

    }    
}
