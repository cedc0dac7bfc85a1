/*
 * Decides whether text typed for a quantity is acceptable by trying, in turn, a bare number, a
 * number with units, and an arithmetic expression. Validate and ValidateWithException apply the
 * same nullability short-cut and then share CreateValidationResult; the first returns the
 * ValidationResult and the second throws EditorValidationException with its message. The example
 * quantity given at construction supplies both the parse options and the units a unit-bearing
 * entry must be compatible with.
 */
using System;
using System.Globalization;
using System.Windows.Controls;
using System.Text.RegularExpressions;
using Bentley.LorneRia.Constructs;
using General.Core;
using Bentley.LorneRia.Core.Resources;
using Bentley.Structural.Units;

namespace Bentley.LorneRia.DesktopControls
{
    internal class QuantityValidation : IValidation
    {
        private readonly Quantity m_exampleValue;
        private readonly bool m_isNullable;

        /// <summary>
        /// Any of the four operator characters marks the text as a candidate formula, so a lone
        /// minus sign is enough.
        /// </summary>
        private bool IsArithmeticalFormula(string Value)
        {
            return Value.IndexOfAny(new []{'+','-','*','/'}) >=0 ;
        }

        private ValidationResult CreateValidResult()
        {
            return new ValidationResult(true, null);
        }

        private ValidationResult CreateInvalidResult(string Message)
        {
            return new ValidationResult(false, Message);
        }

        Quantity.ParseOptions GetParseOption()
        {
            return m_exampleValue.GetParseOption();
        }

        private ValidationResult CreateValidationResult(string Value)
        {
            double resultValue;

            // try convert to double. Double without unit is assumed to be in user's units:
            if (double.TryParse(Value, NumberStyles.Float, CultureInfo.CurrentCulture, out resultValue) )
            {
                return CreateValidResult();
            }

            Quantity resultQuantity;

            // Hz is rewritten as 1/s, case-insensitively, before parsing, so "50 hz" is parsed as
            // "50 1/s".
            if (Quantity.TryParse(Regex.Replace(Value, "Hz", "1/s", RegexOptions.IgnoreCase), GetParseOption(), out resultQuantity))
            {
                // A quantity that parses but is not compatible with the example value is rejected
                // with a units-mismatch message naming the typed text.
                if (!resultQuantity.IsCompatible(m_exampleValue))
                {
                    return CreateInvalidResult(string.Format(LanguageStrings.ERROR_FLOATUNITS_UNITS_DOES_NOT_MATCH, Value));
                }

                return CreateValidResult();
            }

            // Text that is neither a number nor a quantity reaches the equation parser only if it
            // contains an operator; otherwise it fails at once.
            if ( ! IsArithmeticalFormula(Value))
            {
                return CreateInvalidResult(string.Format(LanguageStrings.ERROR_INVALID_FLOATUNIT, Value));
            }

            try
            {
                // Ask Bentley.LorneRia.Core for equation validation
                EquationParser parser = new EquationParser();
                CEquationCalculator calculator = new CEquationCalculator();
                
                // Success means the expression parsed and calculated without throwing; the
                // calculated value is not kept.
                var equationTree = parser.Parse(Value).Root;                
                calculator.Assemble(equationTree).Calculate();
                return CreateValidResult();
            }
            catch (EquationException ex)
            {
                return CreateInvalidResult(ex.Message);
            }
            catch (QuantityException ex)
            {
                return CreateInvalidResult(ex.Message);
            }
            catch (Exception)
            {
                // Any other failure while parsing or calculating gets a fixed English message
                // instead of the exception text.
                return CreateInvalidResult("Review the equation syntax.");
            }

        }        

        public QuantityValidation(Quantity ExampleValue, bool IsNullable)
        {
            m_exampleValue = ExampleValue;
            m_isNullable = IsNullable;
        }
        // IsNullable = false
        public QuantityValidation(Quantity ExampleValue) : this(ExampleValue, false)
        {
        }
        
        /// <summary>
        /// Returns true if value represents a valid number and false if not.
        /// </summary>
        public ValidationResult Validate(object value)
        {

            // When nullable, null and whitespace-only text pass before any parsing; otherwise
            // value must be non-null, since ToString is called on it.
            if (m_isNullable)
            {
                if (value == null) return CreateValidResult();
                if (string.IsNullOrWhiteSpace(value.ToString())) return CreateValidResult();
            }

            return CreateValidationResult(value.ToString());
        }

        public void ValidateWithException(object value)
        {

            ValidationResult result;

            if (m_isNullable)
            {
                if (value == null) return;
                if (string.IsNullOrWhiteSpace(value.ToString())) return;
            }

            result = CreateValidationResult(value.ToString());

            if (!result.IsValid)
            {
                throw new EditorValidationException(result.ErrorContent.ToString());
            }
        }
    }
}
